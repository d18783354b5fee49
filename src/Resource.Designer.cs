#pragma warning disable 1591

namespace MySimpleCalculator
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues()
		{
		}
		
		public partial class Attribute
		{
			
			// aapt resource value: 0x7f010000
			public const int fontPath = 2130771968;
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public partial class Dimension
		{
			
			// aapt resource value: 0x7f060000
			public const int button_text_size = 2131099648;
			
			// aapt resource value: 0x7f060007
			public const int default_margin_digitsfield_firstrowtop = 2131099655;
			
			// aapt resource value: 0x7f060008
			public const int default_margin_digitsfield_lastrowbottom = 2131099656;
			
			// aapt resource value: 0x7f060005
			public const int default_margin_digitsfield_leftright = 2131099653;
			
			// aapt resource value: 0x7f060006
			public const int default_margin_digitsfield_topbottom = 2131099654;
			
			// aapt resource value: 0x7f060001
			public const int default_margin_display_leftright = 2131099649;
			
			// aapt resource value: 0x7f060002
			public const int default_margin_display_topbottom = 2131099650;
			
			// aapt resource value: 0x7f060004
			public const int default_margin_functionbar_leftright = 2131099652;
			
			// aapt resource value: 0x7f060003
			public const int default_margin_functionbar_topbottom = 2131099651;
			
			// aapt resource value: 0x7f060009
			public const int display_text_size = 2131099657;
			
			// aapt resource value: 0x7f06000a
			public const int memory_text_size = 2131099658;
			
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}

        public partial class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int background = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int background_black = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int background_leather = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int background_white = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int borderBottom = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int clearButton = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int clearButton_pressed = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int clearButton_unpressed = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int digitButton = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int digitButton_pressed = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int digitButton_unpressed = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int display = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int functionButton = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int functionButton_pressed = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int functionButton_unpressed = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int Icon = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int operatorButton = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int operatorButton_pressed = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int operatorButton_unpressed = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int resultButton = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int resultButton_pressed = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int resultButton_unpressed = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int settingsIcon = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int starIcon = 2130837527;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		public partial class Id
		{
			
			// aapt resource value: 0x7f040025
			public const int button_0 = 2130968613;
			
			// aapt resource value: 0x7f040020
			public const int button_1 = 2130968608;
			
			// aapt resource value: 0x7f040021
			public const int button_2 = 2130968609;
			
			// aapt resource value: 0x7f040022
			public const int button_3 = 2130968610;
			
			// aapt resource value: 0x7f04001b
			public const int button_4 = 2130968603;
			
			// aapt resource value: 0x7f04001c
			public const int button_5 = 2130968604;
			
			// aapt resource value: 0x7f04001d
			public const int button_6 = 2130968605;
			
			// aapt resource value: 0x7f040016
			public const int button_7 = 2130968598;
			
			// aapt resource value: 0x7f040017
			public const int button_8 = 2130968599;
			
			// aapt resource value: 0x7f040018
			public const int button_9 = 2130968600;
			
			// aapt resource value: 0x7f040023
			public const int button_add = 2130968611;
			
			// aapt resource value: 0x7f040011
			public const int button_clear = 2130968593;
			
			// aapt resource value: 0x7f040014
			public const int button_division = 2130968596;
			
			// aapt resource value: 0x7f040027
			public const int button_eraseToLeft = 2130968615;
			
			// aapt resource value: 0x7f04000f
			public const int button_inverse = 2130968591;
			
			// aapt resource value: 0x7f040007
			public const int button_mc = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int button_mplus = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int button_mr = 2130968585;
			
			// aapt resource value: 0x7f040019
			public const int button_multiply = 2130968601;
			
			// aapt resource value: 0x7f040013
			public const int button_percent = 2130968595;
			
			// aapt resource value: 0x7f04000c
			public const int button_pi = 2130968588;
			
			// aapt resource value: 0x7f040012
			public const int button_plusminus = 2130968594;
			
			// aapt resource value: 0x7f040028
			public const int button_result = 2130968616;
			
			// aapt resource value: 0x7f040026
			public const int button_seperator = 2130968614;
			
			// aapt resource value: 0x7f040006
			public const int button_settings = 2130968582;
			
			// aapt resource value: 0x7f04000e
			public const int button_sqr = 2130968590;
			
			// aapt resource value: 0x7f04000d
			public const int button_sqrt = 2130968589;
			
			// aapt resource value: 0x7f04001e
			public const int button_subtract = 2130968606;
			
			// aapt resource value: 0x7f040000
			public const int calligraphy_tag_id = 2130968576;
			
			// aapt resource value: 0x7f04000a
			public const int digitLayoutField = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public const int digitRow1 = 2130968587;
			
			// aapt resource value: 0x7f040010
			public const int digitRow2 = 2130968592;
			
			// aapt resource value: 0x7f040015
			public const int digitRow3 = 2130968597;
			
			// aapt resource value: 0x7f04001a
			public const int digitRow4 = 2130968602;
			
			// aapt resource value: 0x7f04001f
			public const int digitRow5 = 2130968607;
			
			// aapt resource value: 0x7f040024
			public const int digitRow6 = 2130968612;
			
			// aapt resource value: 0x7f040002
			public const int displayLayout = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int displayText = 2130968579;
			
			// aapt resource value: 0x7f040005
			public const int functionBarLayout = 2130968581;
			
			// aapt resource value: 0x7f040004
			public const int memText = 2130968580;
			
			// aapt resource value: 0x7f040001
			public const int relativeLayout1 = 2130968577;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public partial class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int Main = 2130903040;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public partial class String
		{
			
			// aapt resource value: 0x7f070001
			public const int ApplicationName = 2131165185;
			
			// aapt resource value: 0x7f070000
			public const int Hello = 2131165184;
			
			// aapt resource value: 0x7f070002
			public const int XYText = 2131165186;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public partial class Style
		{
			
			// aapt resource value: 0x7f050000
			public const int AppTheme = 2131034112;
			
			// aapt resource value: 0x7f050002
			public const int RobotoButtonStyle = 2131034114;
			
			// aapt resource value: 0x7f050001
			public const int RobotoTextViewStyle = 2131034113;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
	}
}
#pragma warning restore 1591
