/*
 * xUnit tests that resolve the status control from the shared container and check its module log,
 * catalog entry, parts, layout, click forwarding and skinning. xUnit creates a new class instance
 * for each test, so _control is a fresh control every time. The container and the static Skins
 * map, however, persist across tests.
 */
using Autofac;
using Common;
using Common._evbevelControl;
using OwnBuilt.UI;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Common.DependencyInjection;

namespace NullStatusControl.Tests;

public class NullStatusTests
{
    private readonly NullStatusControl _control = (NullStatusControl)Container.ResolveKeyed<IControlFactory>("NullStatusControl").Create();

    /// <summary>
    /// Icon, Button, Text is the order that the name and position assertions below expect.
    /// </summary>
    private Component[] Parts => new Component[] { _control.Icon, _control.Button, _control.Text };

    [Fact]
    public void ModuleLogsStart()
    {
        StringWriter log = new();
        // Console output is captured process-wide, so the module has to write exactly that one
        // line, with the trailing newline trimmed.
        Console.SetOut(log);
        new NullStatusModule().Initialize(null);
        Assert.Equal("Module <NullStatus> Initialize", log.ToString().Trim());
    }

    [Fact]
    public void CatalogEntry()
    {
        IControlInfo info = Container.ResolveKeyed<IControlInfo>("NullStatusControl");
        // ThumbnailTexture is dereferenced, so an entry without a thumbnail fails with
        // NullReferenceException rather than an inequality.
        Assert.Equal(("空状态", "空状态", "NullStatusControl", "NullStatusControl"), (info.ControlName, info.Tooltip, info.Type, info.ThumbnailTexture.name));
    }

    [Fact]
    public void FactoryMountsParts()
    {
        // Background is expected to be the root object itself, not a child.
        Assert.Same(_control.gameObject, _control.Background.gameObject);
        Assert.Equal(new[] { "Icon", "Button", "Text" }, Parts.Select(part => part.gameObject.name));
        Assert.Equal(NullStatus.NullStatusStyle.Information, _control.Style);
        // Mount needs a prepared template: null must raise ArgumentNullException, and a bare
        // object without children must raise NullReferenceException.
        Assert.Throws<ArgumentNullException>(() => new NullStatusFactory().Mount(null));
        Assert.Throws<NullReferenceException>(() => new NullStatusFactory().Mount(new GameObject("Bare")));
    }

    [Fact]
    public void LayoutRestoresDefaults()
    {
        // The icon is moved off its default first, so the assertion proves the reset puts it back
        // at (0, 40, 0), with Button at (0, -60, 0) and Text at (0, -20, 0).
        _control.Icon.transform.localPosition = new Vector3(5, 5, 5);
        _control.SetStyleDefaultPosition();
        Assert.Equal(new Vector3[] { new(0, 40, 0), new(0, -60, 0), new(0, -20, 0) }, Parts.Select(part => part.transform.localPosition));
    }

    [Fact]
    public void ClickRaisesEvent()
    {
        int clicks = 0;
        // Each invoke must reach the listener exactly once, so two invokes give 2, while a doubled
        // forward would give 4.
        _control.ButtonClickEvent.AddListener(() => clicks++);
        Button button = _control.Button.GetComponent<Button>();
        button.onClick.Invoke();
        button.onClick.Invoke();
        Assert.Equal(2, clicks);
    }

    [Fact]
    public void SkinSuiteSkinsParts()
    {
        NullStatusSkinSuite suite = (NullStatusSkinSuite)Container.ResolveKeyed<SkinSuiteBase>(typeof(NullStatusControl));
        suite.SkinDefine.Icon = "empty-icon";
        suite.Apply(_control.gameObject);
        // Because _control is new for this test, these lookups can only find suites that this
        // Apply registered. The icon should take the suite's Icon as its asset name and share its
        // DefaultIdentifier, and the button should get a UnityButtonSkinSuite.
        ImageControl.ImageSkinSuite icon = (ImageControl.ImageSkinSuite)SkinSuiteBase.Skins[_control.Icon.gameObject];
        Assert.Equal(("empty-icon", suite.DefaultIdentifier), (icon.ImageSkinDefine.AssetName, icon.DefaultIdentifier));
        Assert.IsType<UnityButton.UnityButtonSkinSuite>(SkinSuiteBase.Skins[_control.Button.gameObject]);
    }
}
