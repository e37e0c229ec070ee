// Stand-in for Android.App.AlertDialog (Xamarin.Android): a dialog with a title, a message or a list of items, and up
// to three buttons. A click on a button (Button.PerformClick) or an item (ClickItem) runs the handler the app gave and
// then dismisses the dialog, as on a device.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Android.App
{
	[Register("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public class AlertDialog : Dialog
	{
		readonly Dictionary<int, Button> buttons = new Dictionary<int, Button>();
		EventHandler<DialogClickEventArgs> itemsHandler;

		protected AlertDialog(Context context)
			: base(context)
		{
		}

		public string Title { get; private set; }
		public string Message { get; private set; }
		public IList<string> Items { get; private set; }
		public bool Cancelable { get; private set; } = true;

		/// <summary>
		/// In this stub the button exists as soon as Create returns; on Android, GetButton gives
		/// null until the dialog has been shown.
		/// </summary>
		public Button GetButton(int whichButton)
		{
			Button button;
			return buttons.TryGetValue(whichButton, out button) ? button : null;
		}

		// A tap on the item at that position of the list.
		public void ClickItem(int which)
		{
			if (itemsHandler != null)
				itemsHandler(this, new DialogClickEventArgs(which));
			Dismiss();
		}

		void AddButton(DialogButtonType type, string text, EventHandler<DialogClickEventArgs> handler)
		{
			var button = new Button(Context);
			button.Text = text;
			button.Click += (s, e) => {
				if (handler != null)
					handler(this, new DialogClickEventArgs((int)type));
				Dismiss();
			};
			buttons[(int)type] = button;
		}

		[Register("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			readonly Context context;
			string title;
			string message;
			bool cancelable = true;
			string[] items;
			EventHandler<DialogClickEventArgs> itemsHandler;
			readonly List<Tuple<DialogButtonType, string, EventHandler<DialogClickEventArgs>>> buttons = new List<Tuple<DialogButtonType, string, EventHandler<DialogClickEventArgs>>>();

			public Builder(Context context)
			{
				this.context = context;
			}

			public Builder SetTitle(string title)
			{
				this.title = title;
				return this;
			}

			public Builder SetMessage(string message)
			{
				this.message = message;
				return this;
			}

			public Builder SetCancelable(bool cancelable)
			{
				this.cancelable = cancelable;
				return this;
			}

			public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
			{
				this.items = items;
				itemsHandler = handler;
				return this;
			}

			public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
			{
				buttons.Add(Tuple.Create(DialogButtonType.Positive, text, handler));
				return this;
			}

			public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
			{
				buttons.Add(Tuple.Create(DialogButtonType.Negative, text, handler));
				return this;
			}

			public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler)
			{
				buttons.Add(Tuple.Create(DialogButtonType.Neutral, text, handler));
				return this;
			}

			public AlertDialog Create()
			{
				var dialog = new AlertDialog(context);
				dialog.Title = title;
				dialog.Message = message;
				dialog.Cancelable = cancelable;
				dialog.Items = items;
				dialog.itemsHandler = itemsHandler;
				foreach (var b in buttons)
					dialog.AddButton(b.Item1, b.Item2, b.Item3);
				return dialog;
			}

			public AlertDialog Show()
			{
				AlertDialog dialog = Create();
				dialog.Show();
				return dialog;
			}
		}
	}
}
