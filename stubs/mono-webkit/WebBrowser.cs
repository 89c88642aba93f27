// Stand-in for the page engine of Mono's WinForms WebBrowser, which Debian's Mono lacks.
// Mono loads it from the assembly mono-webkit when MONO_BROWSER_ENGINE=webkit. It renders
// nothing: Navigation.Go(url) fetches the page over HTTP and hands its text to the WebBrowser
// as the document (Document.DocumentElement.OuterHTML), raising LoadStarted, LoadCommited and
// LoadFinished as a real engine does. The other members do nothing.
using System;
using System.Net;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit {
#pragma warning disable 67
    public class WebBrowser : IWebBrowser {
        private string url, html;

        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;

        public bool Load(IntPtr handle, int width, int height) { return true; }
        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void Render(byte[] data) { }
        public void Render(string html) { }
        public void Render(string html, string uri, string contentType) { }
        public void ExecuteScript(string script) { }
        public bool Initialized { get { return true; } }
        public IWindow Window { get { return null; } }
        public bool Offline { get; set; }

        public INavigation Navigation {
            get {
                return Answer.For<INavigation>((name, args) => {
                    if (name == "Go" && args[0] is string) { Go((string)args[0]); }
                    return null;
                });
            }
        }

        public IDocument Document {
            get {
                if (html == null) { return null; }
                IElement root = Answer.For<IElement>((name, args) => name == "get_OuterHTML" ? html : null);
                return Answer.For<IDocument>((name, args) => name == "get_DocumentElement" ? root : name == "get_Url" ? (object)url : null);
            }
        }

        private void Go(string address) {
            LoadStartedEventArgs started = new LoadStartedEventArgs(address, "");
            if (LoadStarted != null) { LoadStarted(this, started); }
            if (started.Cancel) { return; }
            // Started on the UI thread, so the completion comes back on it.
            WebClient client = new WebClient();
            client.DownloadStringCompleted += (sender, e) => {
                url = address;
                html = e.Error == null ? e.Result : e.Error.Message;
                if (LoadCommited != null) { LoadCommited(this, new LoadCommitedEventArgs(address)); }
                if (LoadFinished != null) { LoadFinished(this, new LoadFinishedEventArgs(address)); }
            };
            client.DownloadStringAsync(new Uri(address));
        }
    }
#pragma warning restore 67

    // Answers calls on a DOM interface through a function of the member's name and arguments;
    // what it leaves unanswered gets the return type's default.
    class Answer : RealProxy {
        private Func<string, object[], object> answer;

        private Answer(Type type, Func<string, object[], object> answer) : base(type) { this.answer = answer; }

        public static T For<T>(Func<string, object[], object> answer) {
            return (T)new Answer(typeof(T), answer).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg) {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            Type type = ((MethodInfo)call.MethodBase).ReturnType;
            object value = answer(call.MethodName, call.Args);
            if (value == null && type.IsValueType && type != typeof(void)) { value = Activator.CreateInstance(type); }
            return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
        }
    }
}
