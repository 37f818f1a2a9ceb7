// Stand-in for the host editor's catalog, resources and container.
using System.Reflection;
using Autofac;
using UnityEngine;

namespace Common;

public interface IControlInfo
{
    string ControlName { get; }
    Texture2D ThumbnailTexture { get; }
    string Tooltip { get; }
    string Type { get; }
}

public class ControlCatalogAttribute : Attribute
{
    public enum CatalogType
    {
        Customize
    }

    public CatalogType Type { get; set; }
}

public static class ResourceLoader
{
    public static Texture2D GetThumbnail(string key) =>
        File.Exists($"{AppContext.BaseDirectory}Thumbnail/{key}.png") ? new Texture2D { name = key } : null;
}

public static class DependencyInjection
{
    public static IContainer Container { get; } = Build();

    private static IContainer Build()
    {
        ContainerBuilder builder = new();
        foreach (Type type in Directory.GetFiles(AppContext.BaseDirectory, "*.dll").SelectMany(file => Assembly.LoadFrom(file).GetTypes()))
        {
            foreach (RegisterAttribute register in type.GetCustomAttributes<RegisterAttribute>())
            {
                builder.RegisterType(type).Keyed(register.Key, register.ServiceType);
            }
        }
        return builder.Build();
    }
}
