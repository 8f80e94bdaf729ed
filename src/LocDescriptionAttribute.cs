/*
 * Description attribute that replaces a known key with its resource text as soon as the attribute
 * is constructed, so the property grid shows localized help for the editor's properties.
 */
using System;
using System.ComponentModel;
using EvmeVio.Editor.HTML2Editor.Properties;

namespace EvmeVio.Editor.HTML2Editor
{
    [AttributeUsage(AttributeTargets.Property)]
    class LocDescriptionAttribute : DescriptionAttribute
    {
        /// <summary>
        /// The base constructor first stores the key itself as the description. The switch
        /// overwrites it only for listed keys, so an unknown key such as DescAttFoo is shown as the
        /// raw key.
        /// </summary>
        public LocDescriptionAttribute(string strDescKey)
            : base(strDescKey)
        {
            // Each key matches a resource member of the same name, so a newly described property
            // needs both a resource entry and a case here.
            switch (strDescKey)
            {
                
                // Keys are matched exactly and case sensitively, so DescAtthsize would fall
                // through and keep the raw key.
                case "DescAttHSize":
                    this.DescriptionValue = Resources.DescAttHSize; break;
                case "DescAttCssType":
                    this.DescriptionValue = Resources.DescAttCssType; break;
                case "DescAttCssPath":
                    this.DescriptionValue = Resources.DescAttCssPath; break;                
                case "DescAttImgAlt":
                    this.DescriptionValue = Resources.DescAttImgAlt; break;
                case "DescAttImgSrc":
                    this.DescriptionValue = Resources.DescAttImgSrc; break;
                case "DescAttLinkHref":
                    this.DescriptionValue = Resources.DescAttLinkHref; break;
                case "DescAttLinkText":
                    this.DescriptionValue = Resources.DescAttLinkText; break;
                case "DescAttTextAlign":
                    this.DescriptionValue = Resources.DescAttTextAlign; break;
                case "DescAttAnchorId":
                    this.DescriptionValue = Resources.DescAttAnchorId; break;
                case "DescAttMetaRefreshSeconds":
                    this.DescriptionValue = Resources.DescAttMetaRefreshSeconds; break;
                case "DescAttMetaRefreshUrl":
                    this.DescriptionValue = Resources.DescAttMetaRefreshUrl; break;
                 case "DescAttTableBorder":
                    this.DescriptionValue = Resources.DescAttTableBorder; break;
                case "DescAttTableCaption":
                    this.DescriptionValue = Resources.DescAttTableCaption; break;
                case "DescAttAlign":
                    this.DescriptionValue = Resources.DescAttAlign; break;
                case "DescAttClass":
                    this.DescriptionValue = Resources.DescAttClass; break;
                case "DescAttStyle":
                    this.DescriptionValue = Resources.DescAttStyle; break;
                case "DescAttListType":
                    this.DescriptionValue = Resources.DescAttListType; break;
                case "DescAttId":
                    this.DescriptionValue = Resources.DescAttId; break;


            }
        }
    }
}
