// Stand-in for Android's framework resource ids (android.R, Xamarin.Android's Android.Resource): the ids the code names.
namespace Android {

	public sealed partial class Resource {
		Resource () { }

		public sealed partial class Attribute {
			Attribute () { }
			public const int StatePressed = 16842919;
			public const int StateSelected = 16842913;
		}

		public sealed partial class Color {
			Color () { }
			public const int Transparent = 17170445;
		}

		public sealed partial class Drawable {
			Drawable () { }
			public const int IcMenuCloseClearCancel = 17301560;
			public const int StatSysDownload = 17301633;
		}

		public sealed partial class Id {
			Id () { }
			public const int Home = 16908332;
		}

		public sealed partial class Integer {
			/// <summary>
			/// Holds no ids in this stub, unlike android.R.integer, which has framework integer
			/// resources.
			/// </summary>
			Integer () { }
		}

		public sealed partial class Layout {
			Layout () { }
			public const int SimpleSpinnerItem = 17367048;
			public const int SimpleSpinnerDropDownItem = 17367049;
		}

		public sealed partial class String {
			String () { }
			public const int Cancel = 17039360;
			public const int No = 17039369;
			public const int Ok = 17039370;
			public const int Yes = 17039379;
		}
	}
}
