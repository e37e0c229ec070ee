/*
 * Android list renderer that starts a system drag of a row on long press, using
 * MFDragShadowBuilder for the shadow. A touch reaches the list's own handling only when it goes
 * down in the handle strip at the right edge.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using LanvaRex.Droid.CustomRenderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace LanvaRex.Droid.CustomRenderers
{
    /// <summary>
    /// 並び替え機能付きListViewのAndroid向け実装
    /// </summary>
    internal class MFSortListViewRenderer : ListViewRenderer
    {
        // 並び替え用のハンドルがタッチされ始めたと検出できるy座標の幅
        private static readonly float HandleWidthDip = 40.0F;
        private static readonly float HandleWidthPx = MFSortListViewRenderer.HandleWidthDip * Forms.Context.Resources.DisplayMetrics.Density;

		protected override void OnElementChanged (ElementChangedEventArgs<Xamarin.Forms.ListView> e)
		{
			base.OnElementChanged (e);
			//ドラッグ処理
			this.Control.ItemLongClick += ( s, args) => {
				ClipData data = ClipData.NewPlainText ("List",args.Position.ToString ());
                MFDragShadowBuilder shadow = new MFDragShadowBuilder(args.View);
				args.View.StartDrag(data,shadow,null,0);
			};

			//移動用ハンドルをタッチしているかどうかの判定
			this.Control.Touch += ( s, args ) => 
            {
                bool offHandle = false;

                if ( args.Event.Action == MotionEventActions.Down )
                {
                    float x = args.Event.GetX();

                    // 画面右側でないなら移動用ハンドルから離れているのでフレームワーク付属の処理（長押しによるドラッグ開始）を実行しない
                    if ( x <= this.Control.Width - MFSortListViewRenderer.HandleWidthPx || this.Control.Width < x )
                    {
                        offHandle = true;
                    }
                }

                if ( !offHandle )
                {
                    this.Control.OnTouchEvent( args.Event );
                }
			};
		}
    }
}
