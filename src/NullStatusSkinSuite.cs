/*
 * Skins a null-status control by registering child skins. The Icon child gets an image skin that
 * shares this suite's identifier and takes its asset name from SkinDefine.Icon. The Button child
 * gets a button skin with its default settings.
 */
using Autofac;
using System;
using UICommon._evbevelControl;
using Common;
using Newtonsoft.Json.Serialization;
using UICommon.Serialize;
using Common._evbevelControl;
using OwnBuilt.UI;
using UnityEngine;

namespace NullStatusControl
{
	using Object = UnityEngine.Object;

    [RegisterAttribute(typeof(SkinSuiteBase), typeof(NullStatusControl))]
    public class NullStatusSkinSuite : SkinSuiteBase
    {
        public override string DefaultIdentifier { get; set; } = "386bd359-d2fa-4b9c-965b-8126e7095ec4";
        public NullStatusSkinDefine SkinDefine { get; set; } = new NullStatusSkinDefine();

        protected override void OnApply(GameObject target)
        {
            // Find returns null for a missing child, so the target must have Icon and Button
            // children or this throws.
            GameObject icon = target.transform.Find("Icon").gameObject;
            RegisterAsSkin(icon, new ImageControl.ImageSkinSuite
            {
                DefaultIdentifier = DefaultIdentifier,
                ImageSkinDefine = { AssetName = SkinDefine.Icon }
            });

            GameObject button = target.transform.Find("Button").gameObject;
            RegisterAsSkin(button, new UnityButton.UnityButtonSkinSuite ());
        }
    }
}
