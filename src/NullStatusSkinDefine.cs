/*
 * Skin settings holding one value, the Icon name.
 */
namespace NullStatusControl;

public class NullStatusSkinDefine
{
    public string Icon { get; set; }
}
