namespace BKTitle.Properties {
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
	internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
		public static Settings Default {
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
				return defaultInstance;
			}
		}


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Settings() {
            JX9n85nTU5b5OC2K1k.hiTxuM6u6E6xsR7kna.r5u2vYozoeTSr();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Settings() {
		    JX9n85nTU5b5OC2K1k.hiTxuM6u6E6xsR7kna.r5u2vYozoeTSr();
			defaultInstance = ((Settings)(global::System.Configuration.SettingsBase.Synchronized(new Settings())));
		}

        private static Settings defaultInstance;
    }
}
