/*
 * Turns an assembly stored as a manifest resource into a loaded Assembly. It first tries loading
 * from the resource bytes in memory; if anything in that step throws, it loads from a copy written
 * to the temp folder. Each loaded assembly is stored by full name in a static dictionary that Get
 * reads.
 */
namespace LanveRia;

using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

public class EmbeddedAssembly
{
    /// <summary>
    /// Created lazily by the first Load and keyed by Assembly.FullName; Add throws on a duplicate
    /// name.
    /// </summary>
    private static Dictionary<string, Assembly> dic;

    public static void Load(string embeddedResource, string fileName)
    {
        if (dic == null)
            dic = new Dictionary<string, Assembly>();

        byte[]? ba = null;
        Assembly? asm = null;
        var curAsm = Assembly.GetExecutingAssembly();

        using (var stm = curAsm.GetManifestResourceStream(embeddedResource))
        {
            if (stm == null) throw new Exception(embeddedResource + " is not found in Embedded Resources.");

            ba = new byte[(int)stm.Length];
            stm.Read(ba, 0, (int)stm.Length);
            // Any failure here, including Add rejecting a duplicate name, falls through to the
            // temp-file path below with the bytes already read.
            try
            {
                asm = Assembly.Load(ba);
                dic.Add(asm.FullName, asm);
                return;
            }
            catch
            {
                // ignored
            }
        }

        bool fileOk = false;
        string? tempFile = "";

        using (var sha1 = SHA1.Create())
        {
            // Uppercase hex SHA-1 with the dashes removed, e.g. 3F-A0 becomes 3FA0, so it can be
            // compared as a string with the temp file's hash.
            var fileHash = BitConverter.ToString(sha1.ComputeHash(ba)).Replace("-", string.Empty);

            tempFile = Path.GetTempPath() + fileName;
            if (File.Exists(tempFile))
            {
                var bb = File.ReadAllBytes(tempFile);
                var fileHash2 = BitConverter.ToString(sha1.ComputeHash(bb)).Replace("-", string.Empty);

                fileOk = fileHash == fileHash2;
            }
            else
            {
                fileOk = false;
            }
        }

        // The temp copy is rewritten only when it is missing or its hash differs, so a matching
        // copy left by an earlier run is reused.
        if (!fileOk)
        {
            File.WriteAllBytes(tempFile, ba);
        }

        asm = Assembly.LoadFile(tempFile);
        dic.Add(asm.FullName, asm);
    }

    public static Assembly? Get(string assemblyFullName)
    {
        // Unknown names give null, and returning null from an AssemblyResolve handler leaves the
        // assembly unresolved.
        if (dic == null || dic.Count == 0) return null;

        if (dic.ContainsKey(assemblyFullName))
            return dic[assemblyFullName];

        return null;
    }
}
