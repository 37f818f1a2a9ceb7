/*
 * Wraps a NullStatus component that sits on the same game object, so it can be used as a control.
 * It finds that component once, when awoken, then forwards its click event, style and
 * default-position call to it. The factory fills in the four child control references.
 */
using System;
using System.ComponentModel;
using Autofac;
using Autofac.Features.Metadata;
using Common._evbevelControl;
using UICommon;
using UICommon._evbevelControl;
using UICommon.Serialize;
using ImageControl;
using Newtonsoft.Json;
using OwnBuilt.UI;
using UnityButton;
using UnityEngine;
using UnityEngine.Events;

using UnityText;

using Object = UnityEngine.Object;

namespace NullStatusControl
{
    [RegisterAttribute(typeof(IControl), "NullStatusControl")]
    [DefaultValueClass]
    public class NullStatusControl : Control
    {
        private NullStatus _nullStatus;

        /// <summary>
        /// JsonIgnore keeps the serializer from reading this event, which only forwards to the
        /// runtime component.
        /// </summary>
        [JsonIgnore]
        public UnityEvent ButtonClickEvent => _nullStatus.ButtonClickEvent;

        public ImageControl.ImageControl Background { get; set; }
        public ImageControl.ImageControl Icon { get; set; }
        public UnityButton.UnityButton Button { get; set; }
        public UnityText.UnityText Text { get; set; }

        [DefaultValue(NullStatus.NullStatusStyle.Information)]
        public NullStatus.NullStatusStyle Style
        {
            get { return _nullStatus.Style; }
            set { _nullStatus.Style = value; }
        }

        /// <summary>
        /// Every forwarding member reads _nullStatus, so none may be used before OnAwake runs. If
        /// no NullStatus is attached, GetComponent yields null and they throw.
        /// </summary>
        protected override void OnAwake()
        {
            base.OnAwake();
            _nullStatus = GetComponent<NullStatus>();
        }

        public void SetStyleDefaultPosition()
        {
            _nullStatus.SetElementDefaultPosition();
        }
    }
}
