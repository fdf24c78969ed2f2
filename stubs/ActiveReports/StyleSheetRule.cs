// Stands in for the report engine's style sheet rule (DDCssLib.StyleSheetRule): a named CSS text the report's
// style sheet holds.
namespace DDCssLib
{
    public class StyleSheetRule
    {
        public StyleSheetRule(string cssText, string name) : this(cssText, name, null) { }

        public StyleSheetRule(string cssText, string name, string parentName)
        {
            CssText = cssText;
            Name = name;
            ParentName = parentName;
        }

        public string CssText { get; private set; }
        public string Name { get; private set; }
        public string ParentName { get; private set; }
    }
}
