/*
 * Loads the embedded FluentFTP assembly before WPF startup continues. It then hooks the app
 * domain's resolver, so later requests for that assembly are answered from EmbeddedAssembly's
 * cache.
 */
namespace LanveRia;

using System;
using System.IO.Compression;
using System.Reflection;
using System.Windows;

using Syncfusion.Licensing;

public partial class App : Application
{
    public App()
    {
        SyncfusionLicenseProvider.RegisterLicense("SYNCFUSION_LICENSE_KEY");
    }

    protected override void OnStartup(StartupEventArgs e) 
    {
        var assemblyNameToEmbed = "LanveRia.Sources.FluentFTP.dll";
        EmbeddedAssembly.Load(assemblyNameToEmbed, "FluentFTP.dll");
        // Resolution succeeds only when the requested full name matches one that Load recorded, so
        // Load must run first.
        AppDomain.CurrentDomain.AssemblyResolve += OnResolveAssembly;

        base.OnStartup(e);
    }

    private Assembly OnResolveAssembly(object sender, ResolveEventArgs args)
    {
        return EmbeddedAssembly.Get(args.Name);
    }
}
