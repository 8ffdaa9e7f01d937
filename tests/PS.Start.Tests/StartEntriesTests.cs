using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace PS.Start.Tests
{
    /// <summary>
    /// The start's entries, read from its sources, against the public dialog factories that the files PS.Framework,
    /// PS.ResourceManager and PS.JobProperty compile declare and that no other of those files creates.
    /// </summary>
    public class StartEntriesTests
    {
        private static readonly string[] BuiltProjects =
        {
            "009_VELDEVAN/PS.Framework.csproj", "012_VELDEVAN/PS.ResourceManager.csproj", "010_VELDEVAN/PS.JobProperty.csproj",
        };

        [Fact]
        public void TheStartOpensEveryDialogFactoryThatNothingElseOpens()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "PrintFrontEnd.sln")))
                root = Path.GetDirectoryName(root);

            var sources = BuiltProjects.SelectMany(p => CompiledFiles(Path.Combine(root, p))).Distinct()
                .ToDictionary(f => f, f => WithoutComments(File.ReadAllText(f)));

            // Classes deriving from DialogFactory<...>, directly or through another factory.
            var declarations = sources.SelectMany(s => Regex.Matches(s.Value, @"\b(public\s+)?(?:(?:internal|sealed)\s+)?(abstract\s+)?(?:partial\s+)?class\s+(\w+)\s*(?:<[^>{]*>)?\s*:\s*([\w\.]+)\s*(<)?")
                .Cast<Match>().Select(m => new { File = s.Key, Public = m.Groups[1].Success, Abstract = m.Groups[2].Success, Name = m.Groups[3].Value, Base = m.Groups[4].Value.Split('.').Last() + (m.Groups[5].Success ? "<>" : "") })).ToList();
            var factories = new HashSet<string>();
            while (declarations.Where(d => !factories.Contains(d.Name) && (d.Base == "DialogFactory<>" || factories.Contains(d.Base))).Select(d => factories.Add(d.Name)).ToList().Any()) { }

            var created = sources.ToDictionary(s => s.Key, s => Created(s.Value));
            // A main frame outside the library reaches only its public factories.
            var unopened = factories.Where(name => declarations.Any(d => d.Name == name && d.Public) && !declarations.Any(d => d.Name == name && d.Abstract))
                .Where(name => !created.Any(c => c.Value.Contains(name) && !declarations.Any(d => d.Name == name && d.File == c.Key)))
                .OrderBy(n => n).ToList();

            var start = Created(string.Concat(Directory.GetFiles(Path.Combine(root, "PS.Start"), "*.cs").Select(f => WithoutComments(File.ReadAllText(f)))));
            var entries = factories.Where(start.Contains).OrderBy(n => n).ToList();

            Assert.NotEmpty(unopened);
            Assert.Equal(unopened, entries);
        }

        /// <summary>The classes that the source creates with new.</summary>
        private static HashSet<string> Created(string source)
        {
            return new HashSet<string>(Regex.Matches(source, @"\bnew\s+(?:[\w\.]+\.)?(\w+)\s*[\({]").Cast<Match>().Select(m => m.Groups[1].Value));
        }

        private static string WithoutComments(string source)
        {
            return Regex.Replace(Regex.Replace(source, @"/\*.*?\*/", "", RegexOptions.Singleline), @"//[^\n]*", "");
        }

        /// <summary>The project's Compile items, its Include and Remove lines taken in order.</summary>
        private static IEnumerable<string> CompiledFiles(string project)
        {
            string dir = Path.GetDirectoryName(project);
            var all = Directory.GetFiles(dir, "*.cs", SearchOption.AllDirectories);
            var files = new List<string>();
            foreach (var item in XDocument.Load(project).Descendants().Where(e => e.Name.LocalName == "Compile"))
            {
                foreach (var pattern in ((string)item.Attribute("Include") ?? (string)item.Attribute("Remove")).Split(';'))
                {
                    var regex = new Regex("^" + Regex.Escape(Path.GetFullPath(Path.Combine(dir, pattern)).Replace('\\', '/'))
                        .Replace(@"\*\*/", "(.*/)?").Replace(@"\*", "[^/]*") + "$");
                    var matched = pattern.Contains("*") ? all.Where(f => regex.IsMatch(f.Replace('\\', '/'))) : new[] { Path.GetFullPath(Path.Combine(dir, pattern)) };
                    if (item.Attribute("Include") != null)
                        files.AddRange(matched.Where(File.Exists));
                    else
                        files.RemoveAll(f => matched.Contains(f));
                }
            }
            return files;
        }
    }
}
