namespace Stride.Core.Presentation {
 public class __UESCAPED__Stride_u002eCore_u002ePresentation_es : GNU.Gettext.GettextResourceSet {
 public __UESCAPED__Stride_u002eCore_u002ePresentation_es() : base(GetResources()) {
 }
 public override string PluralForms {
 get {
 // Two forms: n == 1 selects form 0, and any other n (0, 2, 5) selects form 1.
 return "nplurals=2; plural=n != 1;";
 }
 }
 protected static System.Resources.IResourceReader GetResources() {
 System.Collections.Hashtable results = new System.Collections.Hashtable();
 results.Add((object)"Don\'t ask again", (object)"No volver a preguntar");
 results.Add((object)"KeyGesture\u0004N", (object)"N");
 results.Add((object)"KeyGesture\u0004Y", (object)"Y");
 results.Add((object)"RGBA\u0004R:", (object)"R:");
 results.Add((object)"ToolTip\u0004Red", (object)"Rojo");
 results.Add((object)"RGBA\u0004G:", (object)"G:");
 results.Add((object)"ToolTip\u0004Green", (object)"Verde");
 results.Add((object)"RGBA\u0004B:", (object)"B:");
 results.Add((object)"ToolTip\u0004Blue", (object)"Azul");
 results.Add((object)"RGBA\u0004A:", (object)"A:");
 results.Add((object)"ToolTip\u0004Alpha", (object)"Alfa");
 results.Add((object)"HSB\u0004H:", (object)"H:");
 results.Add((object)"ToolTip\u0004Hue", (object)"Tono");
 results.Add((object)"HSB\u0004S:", (object)"S:");
 results.Add((object)"ToolTip\u0004Saturation", (object)"Saturación");
 results.Add((object)"HSB\u0004B:", (object)"B:");
 results.Add((object)"ToolTip\u0004Value", (object)"Valor");
 results.Add((object)"ToolTip\u0004Toggle editing mode", (object)"Cambiar al modo de edición");
 results.Add((object)"ToolTip\u0004Advanced options", (object)"Opciones avanzadas");
 results.Add((object)"All components:", (object)"Todos los componentes:");
 return new GNU.Gettext.GettextResourceReader(results);
 }
 /// <summary>
 /// Empty because no entry here has a plural msgid.
 /// </summary>
 public static System.Collections.Hashtable GetMsgidPluralTable() {
 System.Collections.Hashtable results = new System.Collections.Hashtable();
 return results;
 }
 }
}
