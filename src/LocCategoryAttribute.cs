/*
 * Category attribute that turns a key into a localized category name when the base class asks for
 * it.
 */
using System;
using System.ComponentModel;
using EvmeVio.Editor.HTML2Editor.Properties;

namespace EvmeVio.Editor.HTML2Editor
{
    [AttributeUsage(AttributeTargets.Property)]
    class LocCategoryAttribute : CategoryAttribute
    {
        public LocCategoryAttribute(string strCatKey)
            : base(strCatKey)
        {


        }
        protected override String GetLocalizedString( String strKey)
        {

            switch (strKey)
            {
                
                case "CatAttribut":
                    return Resources.CatAttribut;
                
                default:
                    // Unknown keys yield a message with the key appended directly: "Foo" gives
                    // "Error by localization ofFoo".
                    return "Error by localization of" + strKey ;
            }
        }
    }
}
