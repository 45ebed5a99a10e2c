#pragma warning disable 1591

namespace FileSearchExt
{
[System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Android.Build.Tasks", "1.0.0.0")]
public class Resource {
    static Resource() {
        global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
    }

    public Resource() {
    }

    public static void UpdateIdValues() {
    }

    public class Attribute {
        
        static Attribute() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
        }
        
        private Attribute() {
        }
    }
    
    public class Drawable {
        
        // aapt resource value: 0x7f020000
        public const int icon = 2130837504;
        
        // aapt resource value: 0x7f020001
        public const int LinuxLogo = 2130837505;
        
        // aapt resource value: 0x7f020002
        public const int LinuxLogo_gray = 2130837506;
        
        // aapt resource value: 0x7f020003
        public const int MacLogo = 2130837507;
        
        // aapt resource value: 0x7f020004
        public const int MacLogo_gray = 2130837508;
        
        // aapt resource value: 0x7f020005
        public const int OS2Logo = 2130837509;
        
        // aapt resource value: 0x7f020006
        public const int OS2Logo_gray = 2130837510;
        
        // aapt resource value: 0x7f020007
        public const int splash = 2130837511;
        
        // aapt resource value: 0x7f020008
        public const int splash_background = 2130837512;
        
        // aapt resource value: 0x7f020009
        public const int winlogo = 2130837513;
        
        // aapt resource value: 0x7f02000a
        public const int WinLogo_gray = 2130837514;
        
        static Drawable() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
        }
        
        private Drawable() {
        }
    }
    
    public class Id {
        
        // aapt resource value: 0x7f050008
        public const int buttonOpenURL = 2131034120;
        
        // aapt resource value: 0x7f050017
        public const int editTextSearchExt = 2131034135;
        
        // aapt resource value: 0x7f05000d
        public const int imageViewLogoMac = 2131034125;
        
        // aapt resource value: 0x7f050012
        public const int imageViewLogoOS2 = 2131034130;
        
        // aapt resource value: 0x7f050010
        public const int imageViewLogoUnix = 2131034128;
        
        // aapt resource value: 0x7f05000b
        public const int imageViewLogoWin = 2131034123;
        
        // aapt resource value: 0x7f050019
        public const int imageViewStartLogo = 2131034137;
        
        // aapt resource value: 0x7f05000a
        public const int linearLayout1 = 2131034122;
        
        // aapt resource value: 0x7f05000f
        public const int linearLayout3 = 2131034127;
        
        // aapt resource value: 0x7f050006
        public const int linearLayout5 = 2131034118;
        
        // aapt resource value: 0x7f050014
        public const int linearLayoutOS = 2131034132;
        
        // aapt resource value: 0x7f05001f
        public const int listViewResult = 2131034143;
        
        // aapt resource value: 0x7f05001e
        public const int loadingBar = 2131034142;
        
        // aapt resource value: 0x7f050000
        public const int mainLayout = 2131034112;
        
        // aapt resource value: 0x7f05001d
        public const int resultListLayout = 2131034141;
        
        // aapt resource value: 0x7f050018
        public const int showSecond = 2131034136;
        
        // aapt resource value: 0x7f050015
        public const int textView1 = 2131034133;
        
        // aapt resource value: 0x7f05000c
        public const int textView2 = 2131034124;
        
        // aapt resource value: 0x7f05000e
        public const int textView3 = 2131034126;
        
        // aapt resource value: 0x7f050011
        public const int textView4 = 2131034129;
        
        // aapt resource value: 0x7f050013
        public const int textView5 = 2131034131;
        
        // aapt resource value: 0x7f05001b
        public const int textViewCheckNetwork = 2131034139;
        
        // aapt resource value: 0x7f050004
        public const int textViewDescription = 2131034116;
        
        // aapt resource value: 0x7f050003
        public const int textViewDescriptionLabel = 2131034115;
        
        // aapt resource value: 0x7f050001
        public const int textViewExtLabel = 2131034113;
        
        // aapt resource value: 0x7f050002
        public const int textViewExtension = 2131034114;
        
        // aapt resource value: 0x7f05001a
        public const int textViewInfo = 2131034138;
        
        // aapt resource value: 0x7f05001c
        public const int textViewName = 2131034140;
        
        // aapt resource value: 0x7f050009
        public const int textViewOS = 2131034121;
        
        // aapt resource value: 0x7f050007
        public const int textViewProgram = 2131034119;
        
        // aapt resource value: 0x7f050005
        public const int textViewProgramLabel = 2131034117;
        
        // aapt resource value: 0x7f050016
        public const int textViewURL = 2131034134;
        
        static Id() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
        }
        
        private Id() {
        }
    }
    
    public class Layout {
        
        // aapt resource value: 0x7f030000
        public const int Detail = 2130903040;
        
        // aapt resource value: 0x7f030001
        public const int Info = 2130903041;
        
        // aapt resource value: 0x7f030002
        public const int Main = 2130903042;
        
        // aapt resource value: 0x7f030003
        public const int ResultListItem = 2130903043;
        
        // aapt resource value: 0x7f030004
        public const int Second = 2130903044;
        
        static Layout() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
        }
        
        private Layout() {
        }
    }
    
    public class Style {
        
        // aapt resource value: 0x7f040000
        public const int Theme_Splash = 2130968576;
        
        static Style() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
        }
        
        private Style() {
        }
    }
}
}
#pragma warning restore 1591
