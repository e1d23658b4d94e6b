namespace BKTitle.Properties {
	using BIAngtbTfN3ytN6IIi;
	
	
	/// <summary>
	///   一个强类型的资源类，用于查找本地化的字符串等。
	/// </summary>
	// 此类是由 StronglyTypedResourceBuilder
	// 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
	// 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
	// (以 /str 作为命令选项)，或重新生成 VS 项目。
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class Resources {
		
		private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Resources() {
            JX9n85nTU5b5OC2K1k.hiTxuM6u6E6xsR7kna.r5u2vYozoeTSr();
		}
        
		/// <summary>
		///   返回此类使用的缓存的 ResourceManager 实例。
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BKTitle.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
                return resourceMan;
			}
		}
        
		/// <summary>
		///   使用此强类型资源类，为所有资源查找
		///   重写当前线程的 CurrentUICulture 属性。
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}
        
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap _0 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20410), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap BlueCrown_1 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20418), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap BlueCrown_2 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20444), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap BlueCrown_3 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20470), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap BlueCrown_4 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20496), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap BlueCrown_5 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20522), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap Close {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20548), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap comboxbg {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20562), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap comboxbg250x23 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20582), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap Diamond_1 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20614), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap Diamond_2 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20636), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap Diamond_3 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20658), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap Diamond_4 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20680), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap Diamond_5 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20702), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap EBookHelper {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20724), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap emty {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20750), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GoldenCrown_1 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20762), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GoldenCrown_2 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20792), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GoldenCrown_3 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20822), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GoldenCrown_4 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20852), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GoldenCrown_5 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20882), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap Heart_1 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20912), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap Heart_2 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20930), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap Heart_3 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20948), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap Heart_4 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20966), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap Heart_5 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(20984), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap Load_2 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21002), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap menubtn {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21018), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap menubtn1 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21036), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap Tag_1 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21056), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap Tag_1_Check {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21070), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap Tag_2 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21096), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap Tag_2_Check {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21110), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap Tag_3 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21136), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap Tag_3_Check {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21150), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap TmallIcon {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21176), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 二级导航按钮背景 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21198), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 二级导航按钮选中背景 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21218), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 二级导航背景 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21242), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 二级导航背景选中 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21258), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 其他按钮 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21278), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 其他按钮选中 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21290), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 加入筛选按钮 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21306), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 导入 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21322), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 导入_选中 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21330), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 导出 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21344), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 导出_选中 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21352), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 开始查询按钮 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21366), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 弹窗 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21382), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 按钮_浅蓝色 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21390), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 按钮2 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21406), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 按钮灰化 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21416), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 数字文本框 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21428), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 橙色按钮背景 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21442), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 清空 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21458), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 清空_选中 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21466), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 登陆直通车直通车 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21480), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap 高度33下拉框 {
			get {
				object obj = ResourceManager.GetObject(DrmR6LesvaCqBCWLBY.fknTiUkErJ(21500), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
	}
}
