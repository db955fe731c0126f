/*
 * Supplies Russian translations for presentation strings as a gettext resource set: the
 * constructor hands the table built by GetResources to the base class, and PluralForms gives the
 * rule for picking one of three plural forms.
 */
using System.Collections;
using System.Resources;
using System.Diagnostics.CodeAnalysis;
using GNU.Gettext;

namespace Stride.Core.Presentation
{
	/// <summary>
	///   A strongly typed resource class, for looking up localized strings, etc.
	/// </summary>
	public class __UESCAPED__Stride_u002eCore_u002ePresentation_ru : GNU.Gettext.GettextResourceSet {

		public __UESCAPED__Stride_u002eCore_u002ePresentation_ru() :
						base(GetResources()) {
		}

		public override string PluralForms {
			get {
				// For example, n=21 gives 0 (21%10 is 1 and 21%100 is 21), n=22 gives 1, and n=11
				// or n=12 gives 2 because their %100 values fall between 10 and 19.
				return "nplurals=3; plural=n%10==1 && n%100!=11 ? 0 : n%10>=2 && n%10<=4 && (n%100<10 || n%100>=20) ? 1 : 2;";
			}
		}

		protected static IResourceReader GetResources ()
		{
			Hashtable resources = new Hashtable();
			resources.Add("Don't ask again", "Не напоминать");
			resources.Add("KeyGesture\u0004N", "Нет");
			resources.Add("KeyGesture\u0004Y", "Да");
			resources.Add("RGBA\u0004R:", "К:");
			resources.Add("ToolTip\u0004Red", "Красный");
			resources.Add("RGBA\u0004G:", "З:");
			resources.Add("ToolTip\u0004Green", "Зелёный");
			resources.Add("RGBA\u0004B:", "С:");
			resources.Add("ToolTip\u0004Blue", "Синий");
			resources.Add("RGBA\u0004A:", "А:");
			resources.Add("ToolTip\u0004Alpha", "Альфа");
			resources.Add("HSB\u0004H:", "О:");
			resources.Add("ToolTip\u0004Hue", "Оттенок");
			resources.Add("HSB\u0004S:", "Р:");
			resources.Add("ToolTip\u0004Saturation", "Насыщенность");
			resources.Add("HSB\u0004B:", "Н:");
			resources.Add("ToolTip\u0004Value", "Значение");
			resources.Add("ToolTip\u0004Toggle editing mode", "Переключить режим редактирования");
			resources.Add("ToolTip\u0004Advanced options", "Расширенные настройки");
			resources.Add("All components:", "Все компоненты:");
			return new GettextResourceReader(resources);
		}

		public static Hashtable GetMsgidPluralTable()
		{
			// Empty because none of the entries above has plural forms.
			return new Hashtable(0);
		}
	}
}
