/*
 * Describes the null-status control in the control catalog's customise category, giving its type
 * key, display name, tooltip and a thumbnail loaded by that type.
 */
using Autofac;
using Common;
using Newtonsoft.Json.Linq;

namespace NullStatusControl
{
    [RegisterAttribute(typeof(IControlInfo), "NullStatusControl")]
    [ControlCatalogAttribute(Type = ControlCatalogAttribute.CatalogType.Customize)]
    public class NullStatusInfo : IControlInfo
    {
        public const string ControlType = "NullStatusControl";
        public string ControlName => "空状态";
        public UnityEngine.Texture2D ThumbnailTexture => ResourceLoader.GetThumbnail(Type);
        public string Tooltip => "空状态";
        public string Type => ControlType;
    }
}
