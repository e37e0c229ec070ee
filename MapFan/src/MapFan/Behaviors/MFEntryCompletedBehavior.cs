/*
 * Runs a bound command when the user finishes input in an Entry. On attach, the behavior copies
 * the Entry's BindingContext and keeps it in step through BindingContextChanged, so a Command
 * binding resolves against the same view model as the Entry. Detaching removes both handlers. When
 * Completed fires, an MFSearchEntry that reports it cannot execute blocks the command; otherwise
 * the command runs with a null parameter, provided CanExecute allows it.
 */
using System;
using System.Windows.Input;
using MapFan.Views.CustomRenderers;
using Xamarin.Forms;

namespace MapFan.Behaviors
{
    /// <summary>
    /// 入力欄の入力完了時にコマンドを実行するBehavior.
    /// </summary>
    public class MFEntryCompletedBehavior : Behavior<Entry>
    {
        /// <summary>
        /// 入力完了時に実行するコマンド.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(
                nameof(Command),
                typeof(ICommand),
                typeof(MFEntryCompletedBehavior),
                null);

        /// <summary>
        /// 入力完了時に実行するコマンド.
        /// </summary>
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// 対象の入力欄.
        /// </summary>
        Entry associatedEntry;

        protected override void OnAttachedTo(Entry bindable)
        {
            base.OnAttachedTo(bindable);
            associatedEntry = bindable;
            // コマンドのバインドは入力欄のBindingContextに従う
            BindingContext = bindable.BindingContext;
            // Without this handler, a BindingContext set on the Entry after attaching would leave
            // the Command binding pointing at the old or null context.
            bindable.BindingContextChanged += OnBindingContextChanged;
            bindable.Completed += OnEntryCompleted;
        }

        protected override void OnDetachingFrom(Entry bindable)
        {
            // Unsubscribing removes the Entry's references to this behavior, so the Entry no
            // longer keeps the behavior alive once it is detached.
            bindable.Completed -= OnEntryCompleted;
            bindable.BindingContextChanged -= OnBindingContextChanged;
            associatedEntry = null;
            base.OnDetachingFrom(bindable);
        }

        void OnBindingContextChanged(object sender, EventArgs e)
        {
            BindingContext = associatedEntry?.BindingContext;
        }

        /// <summary>
        /// 入力完了時の処理.
        /// </summary>
        public void OnEntryCompleted(object sender, EventArgs e)
        {
            // 検索入力欄がコマンド実行不可の間は何もしない
            var searchEntry = associatedEntry as MFSearchEntry;
            // Any other kind of Entry skips this check, because the as cast gives null.
            if (searchEntry != null && !searchEntry.CanExecuteCommand)
            {
                return;
            }
            if (Command != null && Command.CanExecute(null))
            {
                Command.Execute(null);
            }
        }
    }
}
