// Writes the placeholder .resources files that 007_App embeds (see resources.props).
// The art of the program is missing, so every image a resource class reads by name is a blank
// bitmap of the size its name gives (NxN, else 16x16), and every icon a blank 16x16 icon.
// Keys of other types (texts, the bundled executable) are left out, so their getters return null.
// Build and run with Mono from 007_App:
//   mcs -r:System.Drawing resources/make-resources.cs -out:/tmp/make-resources.exe
//   mono /tmp/make-resources.exe resources src
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Text.RegularExpressions;

internal static class MakeResources
{
    // manifest base name -> resource class file under src/
    private static readonly string[,] Classes =
    {
        { "App.Web.Pages.ResourceCatalog", "App/Web/Pages/ResourceCatalog.cs" },
        { "App.Web.Pages.PageImages", "App/Web/Pages/PageImages.cs" },
        { "App.Web.Pages.ImageResources", "App/Web/Pages/ImageResources.cs" },
        { "App.Resources.Images2", "App/Resources/Images2.cs" },
        { "ActionGroups.FileIcons", "ActionGroups/FileIcons.cs" },
        { "gallelia.DradaVik.Plugins.Connections.HyperV.Resources.PluginResources", "Resources/PluginImages.cs" },
        { "gallelia.DradaVik.Plugins.Connections.WindowsEvents.Resources.PluginResources", "ns33/PluginResources.cs" },
        { "gallelia.DradaVik.Plugins.Connections.WindowsServices.Resources.PluginResources", "App/Vnc/Pages/PluginResources.Designer.cs" },
        { "gallelia.DradaVik.Plugins.Connections.WindowsProcesses.Resources.PluginResources", "App/Dialogs/WindowsProcessesResources.Designer.cs" },
        { "ns30.Class186", "App/Vnc/Pages/KeySequenceImages.cs" },
        { "ns28.Class187", "App/Resources/CommandImages.cs" },
    };

    private static void Main(string[] args)
    {
        string outDir = args[0], srcDir = args[1];
        var property = new Regex(@"static\s+(?:System\.Drawing\.)?(Bitmap|Icon)\s+\w+[\s\S]*?GetObject\(""([^""]+)""");
        var size = new Regex(@"_(\d+)x(\d+)$");
        for (int i = 0; i < Classes.GetLength(0); i++)
        {
            string text = File.ReadAllText(Path.Combine(srcDir, Classes[i, 1]));
            using (var writer = new ResourceWriter(Path.Combine(outDir, Classes[i, 0] + ".resources")))
            {
                foreach (Match m in property.Matches(text))
                {
                    Match s = size.Match(m.Groups[2].Value);
                    if (m.Groups[1].Value == "Icon")
                        writer.AddResource(m.Groups[2].Value, BlankIcon());
                    else
                        writer.AddResource(m.Groups[2].Value, s.Success ? new Bitmap(int.Parse(s.Groups[1].Value), int.Parse(s.Groups[2].Value)) : new Bitmap(16, 16));
                }
            }
        }
        // Designer pages read their ComponentResourceManager resources by key; an empty table makes each missing key null.
        using (var writer = new ResourceWriter(Path.Combine(outDir, "empty.resources")))
        {
            writer.Generate();
        }
    }

    // A 16x16 32-bit icon, all pixels transparent.
    private static Icon BlankIcon()
    {
        var stream = new MemoryStream();
        var w = new BinaryWriter(stream);
        w.Write((short)0); w.Write((short)1); w.Write((short)1);
        w.Write((byte)16); w.Write((byte)16); w.Write((byte)0); w.Write((byte)0);
        w.Write((short)1); w.Write((short)32); w.Write(40 + 16 * 16 * 4 + 16 * 4); w.Write(22);
        w.Write(40); w.Write(16); w.Write(32); w.Write((short)1); w.Write((short)32);
        w.Write(0); w.Write(16 * 16 * 4 + 16 * 4); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
        w.Write(new byte[16 * 16 * 4]);
        w.Write(new byte[16 * 4]);
        stream.Position = 0;
        return new Icon(stream);
    }
}
