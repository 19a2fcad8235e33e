/*
 * Static helpers for turning database column type names into C# type names and for writing text to
 * a file, creating its folder first.
 */
using System;
using System.IO;
using RalriNix.Exceptions;

namespace RalriNix.Utilities
{
    public static class CSUtils
    {
        /// <summary>
        /// Matches exact lowercase names only: "tinyint" gives "short", "smallint" gives "int",
        /// "smallmoney" gives "double". Any other name, including "NVARCHAR" or null, reaches
        /// default and throws DbTypeNotConfigured with the type and field name.
        /// </summary>
        public static string GetCSharpType(string DBType, string FieldName )
        {
            string CSType = "";

            switch (DBType)
            {
                case "bit":
                    CSType = "bool";
                    break;
                case "tinyint":
                    CSType = "short";
                    break;
                case "int":
                    CSType = "int";
                    break;
                case "smallint":
                    CSType = "int";
                    break;
                case "bigint":
                    CSType = "long";
                    break;
                case "nvarchar":
                case "nchar":
                case "varchar":
                case "char":
                    CSType = "string";
                    break;
                case "datetime":
                case "smalldatetime":
                case "timestamp":
                    CSType = "DateTime";
                    break;
                case "money":
                    CSType = "decimal";
                    break;
                case "smallmoney":
                case "float":
                    CSType = "double";
                    break;
                case "decimal":
                    CSType = "decimal";
                    break;
                case "image":
                    CSType = "System.Drawing.Image";
                    break;
                default:
                    throw new DbTypeNotConfigured(DBType, FieldName);
            }
            return CSType;
        }

        public static bool SaveToFile(string Path, string FileName, string Content)
        {
            // The path is joined with a backslash; an existing file is deleted and replaced, and
            // failures throw instead of returning false.
            string s = Path + "\\" + FileName;
            EnsureFolder(Path);
            // File.Delete does nothing when the file is absent, so first-time saves succeed.
            File.Delete(s);
            TextWriter tw = new StreamWriter(s);
            tw.Write(Content);
            tw.Close();

            return true;
        }

        /// <summary>
        /// CreateDirectory also creates any missing parent folders.
        /// </summary>
        public static void EnsureFolder(string Path)
        {
            if (Directory.Exists(Path) == false)
                Directory.CreateDirectory(Path);

        }
    }
}
