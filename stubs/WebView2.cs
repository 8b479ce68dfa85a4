// Stand-in for Microsoft.Web.WebView2 (WinForms control and core), whose browser runtime is a
// Windows host that Mono lacks; only what BrinoNex calls: Source, CoreWebView2.Navigate and
// NavigationStarting. A navigation that is not cancelled becomes Source and the control shows its
// address; no page is fetched.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
	public class WebView2 : Control, ISupportInitialize
	{
		private readonly Label view = new Label();
		private readonly CoreWebView2 core;
		private Uri source;
		private Uri pending;
		private bool initializing;

		public event EventHandler<CoreWebView2NavigationStartingEventArgs> NavigationStarting;

		public WebView2()
		{
			core = new CoreWebView2(this);
			view.Dock = DockStyle.Fill;
			view.Text = "Keine Seite geöffnet.";
			Controls.Add(view);
		}

		public CoreWebView2 CoreWebView2
		{
			get { return core; }
		}

		// Setting Source navigates; inside BeginInit/EndInit the navigation waits for EndInit.
		public Uri Source
		{
			get { return source; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("value");
				if (initializing)
					pending = value;
				else
					core.Navigate(value.AbsoluteUri);
			}
		}

		public void BeginInit()
		{
			initializing = true;
		}

		public void EndInit()
		{
			initializing = false;
			if (pending != null)
				core.Navigate(pending.AbsoluteUri);
			pending = null;
		}

		internal void Go(Uri uri)
		{
			CoreWebView2NavigationStartingEventArgs e = new CoreWebView2NavigationStartingEventArgs(uri.AbsoluteUri);
			if (NavigationStarting != null)
				NavigationStarting(this, e);
			if (e.Cancel)
				return;
			source = uri;
			view.Text = "Adresse: " + uri.AbsoluteUri + Environment.NewLine + Environment.NewLine
				+ "(Platzhalter: hier wird keine Seite geladen.)";
		}
	}
}

namespace Microsoft.Web.WebView2.Core
{
	public class CoreWebView2
	{
		private readonly Microsoft.Web.WebView2.WinForms.WebView2 owner;

		internal CoreWebView2(Microsoft.Web.WebView2.WinForms.WebView2 owner)
		{
			this.owner = owner;
		}

		// Like the original, an address that is not absolute is refused with an exception.
		public void Navigate(string uri)
		{
			owner.Go(new Uri(uri, UriKind.Absolute));
		}
	}

	public class CoreWebView2NavigationStartingEventArgs : EventArgs
	{
		internal CoreWebView2NavigationStartingEventArgs(string uri)
		{
			Uri = uri;
		}

		public string Uri { get; private set; }

		public bool Cancel { get; set; }
	}
}
