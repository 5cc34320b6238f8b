// Stand-in for CefSharp.WinForms (the embedded Chromium browser): hands everything on to WinForms'
// WebBrowser control, with the events and calls that the callers use.
using System;
using System.Windows.Forms;

namespace CefSharp
{
    public enum CefErrorCode
    {
        None = 0,
        Failed = -2,
        Aborted = -3,
    }

    public class LoadErrorEventArgs : EventArgs
    {
        public LoadErrorEventArgs(string failedUrl, CefErrorCode errorCode, string errorText)
        {
            FailedUrl = failedUrl;
            ErrorCode = errorCode;
            ErrorText = errorText;
        }
        public string FailedUrl { get; }
        public CefErrorCode ErrorCode { get; }
        public string ErrorText { get; }
    }

    public class LoadingStateChangedEventArgs : EventArgs
    {
        public LoadingStateChangedEventArgs(bool isLoading) { IsLoading = isLoading; }
        public bool IsLoading { get; }
    }

    public class AddressChangedEventArgs : EventArgs
    {
        public AddressChangedEventArgs(string address) { Address = address; }
        public string Address { get; }
    }
}

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control
    {
        readonly WebBrowser navegador;
        Form herramientas;

        public event EventHandler<LoadErrorEventArgs> LoadError;
        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;
        public event EventHandler<AddressChangedEventArgs> AddressChanged;

        /// <summary>
        /// This stub stores the value but never reads it, while CefSharp uses it to activate, and
        /// give focus to, the browser when it is created.
        /// </summary>
        public bool ActivateBrowserOnCreation { get; set; }
        public string Address { get; private set; } = "";

        public ChromiumWebBrowser()
        {
            navegador = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };
            navegador.Navigating += (s, e) => LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs(true));
            navegador.Navigated += (s, e) =>
            {
                Address = e.Url?.ToString() ?? "";
                AddressChanged?.Invoke(this, new AddressChangedEventArgs(Address));
            };
            navegador.DocumentCompleted += (s, e) => LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs(false));
            Controls.Add(navegador);
        }

        public void LoadUrl(string url)
        {
            try
            {
                navegador.Navigate(url);
            }
            catch (Exception ex)
            {
                // In this stub LoadError is raised only when Navigate throws, whereas CefSharp
                // raises it when a page or frame fails to load, for example on a network error.
                LoadError?.Invoke(this, new LoadErrorEventArgs(url, CefErrorCode.Failed, ex.Message));
            }
        }

        public void LoadHtml(string html)
        {
            navegador.DocumentText = html;
        }

        public void Reload() => navegador.Refresh();

        public void Print() => navegador.ShowPrintDialog();

        /// <summary>There are no developer tools here: shows the page's source in a window instead.</summary>
        public void ShowDevTools()
        {
            CloseDevTools();
            herramientas = new Form { Text = Address, Width = 800, Height = 600 };
            herramientas.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = navegador.DocumentText });
            herramientas.Show();
        }

        public void CloseDevTools()
        {
            herramientas?.Close();
            herramientas = null;
        }
    }
}
