// Plays the host editor's part.
using System.Reflection;
using Autofac;
using Common;
using Common._evbevelControl;
using NullStatusControl;
using OwnBuilt.UI;
using Tomato.Modularity;
using UnityEngine.UI;
using static Common.DependencyInjection;

// Runs Initialize with a null parameter on each type in the control's assembly whose
// ModuleAttribute has OnDemand false. A type without the attribute gives null, and null == false
// is false, so it is skipped. Each chosen type needs a parameterless constructor and must
// implement IModule, or the cast throws.
foreach (Type type in typeof(NullStatusModule).Assembly.GetTypes().Where(type => type.GetCustomAttribute<ModuleAttribute>()?.OnDemand == false))
{
    ((IModule)Activator.CreateInstance(type)).Initialize(null);
}

// The catalog entry's Type then serves as the key for the factory lookup below, so the two
// registrations have to share a key.
IControlInfo info = Container.ResolveKeyed<IControlInfo>(NullStatusInfo.ControlType);
// The ?. and ?? keep a missing thumbnail from throwing.
Console.WriteLine($"Catalog: {info.ControlName} {info.Tooltip} {info.Type} {info.ThumbnailTexture?.name ?? "no thumbnail"}");

NullStatusControl.NullStatusControl control = (NullStatusControl.NullStatusControl)Container.ResolveKeyed<IControlFactory>(info.Type).Create();
Console.WriteLine($"Style {control.Style} on {control.Background.gameObject.name} {control.Icon.gameObject.name} {control.Button.gameObject.name} {control.Text.gameObject.name}");

control.SetStyleDefaultPosition();
Console.WriteLine($"Icon {control.Icon.transform.localPosition}, text {control.Text.transform.localPosition}, button {control.Button.transform.localPosition}");

// The skin suite is keyed by the control's Type object rather than by a string. Its Icon is set
// before Apply, from the first command-line argument, or null when none is given.
NullStatusSkinSuite suite = (NullStatusSkinSuite)Container.ResolveKeyed<SkinSuiteBase>(typeof(NullStatusControl.NullStatusControl));
suite.SkinDefine.Icon = args.FirstOrDefault();
suite.Apply(control.gameObject);
// Skins is a static dictionary, so the indexer throws KeyNotFoundException if Apply registered no
// suite for the icon object.
ImageControl.ImageSkinSuite iconSkin = (ImageControl.ImageSkinSuite)SkinSuiteBase.Skins[control.Icon.gameObject];
Console.WriteLine($"Icon skin '{iconSkin.ImageSkinDefine.AssetName}' {iconSkin.DefaultIdentifier}");

control.ButtonClickEvent.AddListener(() => Console.WriteLine("Clicked"));
Button button = control.Button.GetComponent<Button>();
// Invoking onClick directly stands in for user input, and two invokes should print "Clicked"
// twice.
button.onClick.Invoke();
button.onClick.Invoke();
