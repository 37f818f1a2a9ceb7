// Stand-in for the host editor's framework and its sibling controls.
using Autofac;
using Common._evbevelControl;
using OwnBuilt.UI;
using UICommon._evbevelControl;
using UnityEngine;

namespace Autofac
{
    public class RegisterAttribute(Type serviceType, object key) : Attribute
    {
        public Type ServiceType => serviceType;
        public object Key => key;
    }
}

namespace Common._evbevelControl
{
    public interface IControl;

    public interface IControlFactory
    {
        IControl Create();
        IControl Mount(GameObject controlTemplate);
    }
}

namespace UICommon._evbevelControl
{
    public class Control : MonoBehaviour, IControl
    {
        protected virtual void OnAwake()
        {
        }

        internal void Awake() => OnAwake();
    }

    public class ControlFactory<T> : IControlFactory where T : Control, new()
    {
        public IControl Create() => Mount(new GameObject(typeof(T).Name));
        public IControl Mount(GameObject controlTemplate) => controlTemplate.AddComponentAndInitialize<T>();
    }
}

namespace UICommon.Serialize
{
    public class DefaultValueClassAttribute : Attribute;
}

namespace OwnBuilt.UI
{
    public static class GameObjectExtensions
    {
        public static T AddComponentAndInitialize<T>(this GameObject gameObject) where T : Control, new()
        {
            T control = gameObject.AddComponent<T>();
            control.Awake();
            return control;
        }
    }

    public class SkinSuiteBase
    {
        public static readonly Dictionary<GameObject, SkinSuiteBase> Skins = new();

        public virtual string DefaultIdentifier { get; set; }

        public void Apply(GameObject target) => OnApply(target);

        protected virtual void OnApply(GameObject target)
        {
        }

        protected void RegisterAsSkin(GameObject target, SkinSuiteBase skinSuite) => Skins[target] = skinSuite;
    }
}

namespace Tomato.Exceptions
{
    public class NotFoundComponentException(string message) : Exception(message);
}

namespace Tomato.Modularity
{
    public interface IModule
    {
        void Initialize(object parameter);
    }

    public class ModuleAttribute : Attribute
    {
        public string ModuleName { get; set; }
        public bool OnDemand { get; set; }
    }
}

namespace ImageControl
{
    public class ImageControl : Control;

    [Register(typeof(IControlFactory), "ImageControl")]
    public class ImageControlFactory : ControlFactory<ImageControl>;

    public class ImageSkinDefine
    {
        public string AssetName { get; set; }
    }

    public class ImageSkinSuite : SkinSuiteBase
    {
        public ImageSkinDefine ImageSkinDefine { get; } = new();
    }
}

namespace UnityButton
{
    public class UnityButton : Control;

    [Register(typeof(IControlFactory), "UnityButton")]
    public class UnityButtonFactory : ControlFactory<UnityButton>;

    public class UnityButtonSkinSuite : SkinSuiteBase;
}

namespace UnityText
{
    public class UnityText : Control;

    [Register(typeof(IControlFactory), "UnityText")]
    public class UnityTextFactory : ControlFactory<UnityText>;
}
