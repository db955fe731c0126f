/*
 * Supplies Simplified Chinese gettext translations for presentation strings. The constructor hands
 * the table built by GetResources to the base resource set, which looks msgids up there. A single
 * plural form is declared, and the plural table is empty.
 */
using System.Collections;
using System.Resources;
using GNU.Gettext;

namespace Stride.Core.Presentation {
	public class __UESCAPED__Stride_u002eCore_u002ePresentation_zh_Hans : GettextResourceSet {

		public __UESCAPED__Stride_u002eCore_u002ePresentation_zh_Hans()
			: base(GetResources()) {
		}
		
		public override string PluralForms {
			get {
				// A gettext rule with one plural form, so every count maps to index 0.
				return "nplurals=1; plural=0;";
			}
		}

		/// <summary>
		/// Keys are msgids, optionally prefixed by a context and the \u0004 separator; Hashtable.Add
		/// throws on a duplicate key, so each context and msgid pair must appear once.
		/// </summary>
		protected static IResourceReader GetResources() {
			Hashtable resources = new Hashtable();

			resources.Add("Don't ask again", "别再问了");
			resources.Add("KeyGesture\u0004N", "N");
			resources.Add("KeyGesture\u0004Y", "Y");
			resources.Add("RGBA\u0004R:", "R:");
			resources.Add("ToolTip\u0004Red", "红色");
			resources.Add("RGBA\u0004G:", "G:");
			resources.Add("ToolTip\u0004Green", "绿色");
			resources.Add("RGBA\u0004B:", "B:");
			resources.Add("ToolTip\u0004Blue", "蓝色");
			resources.Add("RGBA\u0004A:", "A:");
			resources.Add("ToolTip\u0004Alpha", "透明度");
			resources.Add("HSB\u0004H:", "H:");
			resources.Add("ToolTip\u0004Hue", "色调");
			resources.Add("HSB\u0004S:", "S:");
			resources.Add("ToolTip\u0004Saturation", "饱和度");
			resources.Add("HSB\u0004B:", "B:");
			resources.Add("ToolTip\u0004Value", "明度");
			resources.Add("ToolTip\u0004Toggle editing mode", "切换编辑模式");
			resources.Add("ToolTip\u0004Advanced options", "高级选项");
			resources.Add("All components:", "所有组件:");
			return new GettextResourceReader(resources);
		}

		public static Hashtable GetMsgidPluralTable() {
			// Returns a new empty table on each call, since no msgid here has plural translations.
			return new Hashtable();
		}
	}
}
