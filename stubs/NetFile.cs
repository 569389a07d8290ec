// STAND-IN for the IXSAZO engine's NET files (not in the repo): a plain text file, one record a
// line, fields separated by tabs, that holds a whole domain and is read back into an equal one:
//   size <width> <height>
//   node <category> <kind> <subtype> <name> <label> <x> <y> <state>...
//   parents <name> <parent>...
//   table|experience|fading <name> <value>...
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using IxsazoInterop.Enums;

namespace IxsazoStandIn
{
    internal static class NetFile
    {
        internal static h_error_t Save(EngineDomain domain, string fileName)
        {
            try
            {
                using (StreamWriter writer = new StreamWriter(fileName))
                {
                    writer.WriteLine(Join("size", domain.NodeWidth, domain.NodeHeight));
                    foreach (EngineNode node in domain.Nodes)
                    {
                        List<object> fields = new List<object> { "node", node.Category, node.Kind, node.Subtype, node.Name, node.Label, node.X, node.Y };
                        fields.AddRange(node.States);
                        writer.WriteLine(Join(fields.ToArray()));
                    }
                    foreach (EngineNode node in domain.Nodes)
                    {
                        List<object> fields = new List<object> { "parents", node.Name };
                        foreach (EngineNode parent in node.Parents) fields.Add(parent.Name);
                        writer.WriteLine(Join(fields.ToArray()));
                        WriteTable(writer, "table", node.Name, node.Table);
                        WriteTable(writer, "experience", node.Name, node.Experience);
                        WriteTable(writer, "fading", node.Name, node.Fading);
                    }
                }
                return h_error_t.h_no_error;
            }
            catch (IOException)
            {
                return h_error_t.h_error_IO;
            }
            catch (UnauthorizedAccessException)
            {
                return h_error_t.h_error_IO;
            }
        }

        private static void WriteTable(StreamWriter writer, string kind, string name, EngineTable table)
        {
            if (table == null) return;
            List<object> fields = new List<object> { kind, name };
            foreach (double value in table.Data) fields.Add(value.ToString("R", CultureInfo.InvariantCulture));
            writer.WriteLine(Join(fields.ToArray()));
        }

        private static string Join(params object[] fields)
        {
            return string.Join("\t", Array.ConvertAll(fields, field => Convert.ToString(field, CultureInfo.InvariantCulture)));
        }

        /// <summary>Reads a domain; a parse error goes to the listener with its line number.</summary>
        internal static EngineDomain Load(string fileName, IxsazoInterop.h_domain_parse_error_routine_t listener, out h_error_t error)
        {
            string[] lines;
            try
            {
                lines = File.ReadAllLines(fileName);
            }
            catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException)
            {
                error = h_error_t.h_error_IO;
                return null;
            }
            EngineDomain domain = new EngineDomain();
            for (int line = 1; line <= lines.Length; line++)
            {
                string message = Read(domain, lines[line - 1].Split('\t'));
                if (message != null)
                {
                    if (listener != null) listener((uint)line, message);
                    domain.Release();
                    error = h_error_t.h_error_parse;
                    return null;
                }
            }
            error = h_error_t.h_no_error;
            return domain;
        }

        /// <summary>Reads one record into the domain; returns what is wrong with it, or null.</summary>
        private static string Read(EngineDomain domain, string[] fields)
        {
            int[] numbers = new int[3];
            switch (fields[0])
            {
                case "":
                    return null;
                case "size":
                    if (fields.Length != 3 || !uint.TryParse(fields[1], out domain.NodeWidth) || !uint.TryParse(fields[2], out domain.NodeHeight))
                        return "bad node size";
                    return null;
                case "node":
                    if (fields.Length < 8) return "incomplete node";
                    for (int i = 0; i < 3; i++)
                        if (!int.TryParse(fields[i + 1], out numbers[i])) return "bad node category, kind or subtype";
                    if (domain.FindNode(fields[4]) != null) return "duplicate node " + fields[4];
                    EngineNode node = domain.CreateNode(numbers[0], numbers[1], numbers[2]);
                    node.Name = fields[4];
                    node.Label = fields[5];
                    if (!int.TryParse(fields[6], out node.X) || !int.TryParse(fields[7], out node.Y)) return "bad position";
                    for (int i = 8; i < fields.Length; i++) node.States.Add(fields[i]);
                    node.Rebuild();
                    return null;
            }
            EngineNode target = fields.Length < 2 ? null : domain.FindNode(fields[1]);
            if (target == null) return "unknown node in " + fields[0];
            if (fields[0] == "parents")
            {
                for (int i = 2; i < fields.Length; i++)
                {
                    EngineNode parent = domain.FindNode(fields[i]);
                    if (parent == null) return "unknown parent " + fields[i];
                    target.Parents.Add(parent);
                }
                target.Rebuild();
                return null;
            }
            EngineTable table;
            if (fields[0] == "table") table = target.Table;
            else if (fields[0] == "experience") table = target.Experience = new EngineTable(target.ParentConfigurations, 0);
            else if (fields[0] == "fading") table = target.Fading = new EngineTable(target.ParentConfigurations, 1);
            else return "unknown record " + fields[0];
            if (fields.Length - 2 != table.Data.Length) return "table of " + fields[1] + " has the wrong size";
            for (int i = 2; i < fields.Length; i++)
                if (!double.TryParse(fields[i], NumberStyles.Float, CultureInfo.InvariantCulture, out table.Data[i - 2]))
                    return "bad number " + fields[i];
            return null;
        }
    }
}
