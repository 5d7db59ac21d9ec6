// Stand-in for CefSharp, which this machine's package registry does not serve and whose Chromium
// cannot run under Mono. It holds only what TesterForm calls, and ChromiumWebBrowser loads no
// page: it keeps the address it was given and shows it as its text.
using System;
using System.Windows.Forms;

namespace CefSharp
{
    public static class Cef
    {
        public static bool IsInitialized { get; private set; }

        public static void Initialize(WinForms.CefSettings settings)
        {
            if (IsInitialized)
            {
                throw new InvalidOperationException("Cef can be initialized only once per process.");
            }
            IsInitialized = true;
        }
    }
}

namespace CefSharp.WinForms
{
    public class CefSettings
    {
    }

    public class ChromiumWebBrowser : Label
    {
        public ChromiumWebBrowser(string address)
        {
            Address = address;
            Text = address;
        }

        public string Address { get; private set; }
    }
}
