/*
 * Supplies Spanish translations for the presentation layer as a gettext resource set. The
 * constructor passes the base class a reader built by GetResources, which maps each source string
 * to its translation, and PluralForms gives the rule for picking plural forms.
 */
namespace Stride.Core.Presentation {
 public class __UESCAPED__Stride_u002eCore_u002ePresentation_es : GNU.Gettext.GettextResourceSet {
 public __UESCAPED__Stride_u002eCore_u002ePresentation_es() : base(GetResources()) {
 }
 public override string PluralForms {
 get {
 // Two forms: index 0 when n is 1, index 1 otherwise, so n = 0 or n = 2 picks the second.
 return "nplurals=2; plural=n != 1;";
 }
 }
 protected static System.Resources.IResourceReader GetResources() {
 System.Collections.Hashtable results = new System.Collections.Hashtable();
 // Hashtable.Add throws on a duplicate key, so each source string may appear only once.
 results.Add("Don't ask again", "No volver a preguntar");
 results.Add("KeyGesture\u0004N", "N");
 results.Add("KeyGesture\u0004Y", "Y");
 results.Add("RGBA\u0004R:", "R:");
 results.Add("ToolTip\u0004Red", "Rojo");
 results.Add("RGBA\u0004G:", "G:");
 results.Add("ToolTip\u0004Green", "Verde");
 results.Add("RGBA\u0004B:", "B:");
 results.Add("ToolTip\u0004Blue", "Azul");
 results.Add("RGBA\u0004A:", "A:");
 results.Add("ToolTip\u0004Alpha", "Alfa");
 results.Add("HSB\u0004H:", "H:");
 results.Add("ToolTip\u0004Hue", "Tono");
 results.Add("HSB\u0004S:", "S:");
 results.Add("ToolTip\u0004Saturation", "Saturación");
 results.Add("HSB\u0004B:", "B:");
 results.Add("ToolTip\u0004Value", "Valor");
 results.Add("ToolTip\u0004Toggle editing mode", "Cambiar al modo de edición");
 results.Add("ToolTip\u0004Advanced options", "Opciones avanzadas");
 results.Add("All components:", "Todos los componentes:");
 return new GNU.Gettext.GettextResourceReader(results);
 }
 public static System.Collections.Hashtable GetMsgidPluralTable() {
 // The table is empty because none of these entries has a plural form.
 return new System.Collections.Hashtable();
 }
 }
}
