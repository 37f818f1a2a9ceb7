/*
 * Builds or attaches a NullStatusControl. Create builds a template object and passes it to Mount.
 * Mount adds the control component, then mounts an image control on the root and image, button and
 * text controls on the Icon, Button and Text children. Each child is mounted through the factory
 * that the dependency-injection container holds under that control name.
 */
using Autofac;
using Autofac.Features.Metadata;
using Common._evbevelControl;
using System;
using Common;
using System.Runtime;
using UICommon._evbevelControl;
using Tomato.Exceptions;
using OwnBuilt.UI;
using UnityEngine;

namespace NullStatusControl
{
    using Object = UnityEngine.Object;

    [Register(typeof(IControlFactory), "NullStatusControl")]
    public class NullStatusFactory : IControlFactory
    {
        public IControl Create()
        {
            GameObject controlTemplate = new NullStatusCreator().Create();
            return Mount(controlTemplate);
        }

        public IControl Mount(GameObject controlTemplate)
        {
            if (controlTemplate == null)
                throw new ArgumentNullException(nameof(controlTemplate));

            // The child lookups below throw a null reference if Icon, Button or Text is missing,
            // because Find returns null and .gameObject is then read on it.
            NullStatusControl control = controlTemplate.AddComponentAndInitialize<NullStatusControl>();
            control.Background = (ImageControl.ImageControl)Mount(controlTemplate, "ImageControl");
            control.Icon = (ImageControl.ImageControl)Mount(controlTemplate.transform.Find("Icon").gameObject, "ImageControl");
            control.Button = (UnityButton.UnityButton)Mount(controlTemplate.transform.Find("Button").gameObject, "UnityButton");
            control.Text = (UnityText.UnityText)Mount(controlTemplate.transform.Find("Text").gameObject, "UnityText");
            return control;
        }

        private IControl Mount(GameObject controlTemplate, string controlName)
        {
            IControlFactory ctlFactory = DependencyInjection.Container.ResolveKeyed<IControlFactory>(controlName);
            if (ctlFactory == null)
            {
                throw new NotFoundComponentException("controlFactory");
            }
            return ctlFactory.Mount(controlTemplate);
        }
    }
}
