/*
 * Checks FormBuffer's hex display and its hide-on-close behaviour, then TesterForm's docked
 * browser and its one-time Cef setup.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelmeRa.Tests
{
    public class FormTests
    {
        [Fact]
        public void FormBufferShowsHexOrPlaceholderAndHidesOnClose()
        {
            using (var form = new FormBuffer(new byte[] { 0x0A, 0x1B, 0xFF }))
            {
                var text = form.Controls.OfType<RichTextBox>().Single();
                Assert.Equal("0A-1B-FF", text.Text);
                // Both null and an empty array are expected to give the placeholder text instead
                // of an empty box.
                form.SetBufferToShow(null);
                Assert.Equal("Empty Buffer", text.Text);
                form.SetBufferToShow(new byte[0]);
                Assert.Equal("Empty Buffer", text.Text);

                form.Show();
                // Close is expected to hide the form and leave it undisposed, so it can be shown
                // again.
                form.Close();
                Assert.False(form.IsDisposed);
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void TesterFormHostsBrowserAndInitializesCefOnce()
        {
            // The stub Cef.Initialize throws on a second call in the process, so building two
            // forms checks that TesterForm initializes Cef only once.
            using (var first = new TesterForm())
            using (var second = new TesterForm())
            {
                first.Show();
                Assert.True(Cef.IsInitialized);
                var browser = first.Controls.OfType<ChromiumWebBrowser>().Single();
                Assert.Equal("www.inn.co.il", browser.Address);
                Assert.Equal(DockStyle.Fill, browser.Dock);
                Assert.Same(first.browser, browser);
            }
        }
    }
}
