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
    /// PS.ResourceManager and PS.JobProperty compile declare and that no other of those files creates, and against the
    /// resource manager's screens that build themselves and that no other of those files places.
    /// </summary>
    public class StartEntriesTests
    {
        private static readonly string[] BuiltProjects =
        {
            "PS.Framework/PS.Framework.csproj", "PS.ResourceManager/PS.ResourceManager.csproj", "PS.JobProperty/PS.JobProperty.csproj",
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

        [Fact]
        public void TheStartPlacesEveryScreenThatBuildsItselfAndThatNothingElsePlaces()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "PrintFrontEnd.sln")))
                root = Path.GetDirectoryName(root);

            var sources = BuiltProjects.SelectMany(p => CompiledFiles(Path.Combine(root, p))).Distinct()
                .ToDictionary(f => f, f => WithoutComments(File.ReadAllText(f)));
            var pages = BuiltProjects.SelectMany(p => CompiledFiles(Path.Combine(root, p), "Page", "*.xaml")).Distinct().Select(File.ReadAllText).ToList();
            string resourceManager = Path.GetFullPath(Path.Combine(root, "PS.ResourceManager")) + Path.DirectorySeparatorChar;

            // The public user controls of PS.ResourceManager, their base named in the class or at the root of their XAML.
            var views = sources.Where(s => s.Key.StartsWith(resourceManager))
                .SelectMany(s => Regex.Matches(s.Value, @"\bpublic\s+(?:partial\s+)?class\s+(\w+)\s*(?::\s*([\w\.]+))?").Cast<Match>().Select(m => new
                {
                    File = s.Key, Name = m.Groups[1].Value, Base = m.Groups[2].Success ? m.Groups[2].Value.Split('.').Last()
                        : pages.Select(x => Regex.Match(x, @"<(?:\w+:)?(\w+)\b[^>]*x:Class=""[\w\.]*\." + m.Groups[1].Value + @"""")).Where(r => r.Success).Select(r => r.Groups[1].Value).FirstOrDefault(),
                }))
                .Where(v => new[] { "UserControl", "SettingCommonView", "SettingCommonTouchView", "SettingCommonTouchView_Fenviro" }.Contains(v.Base)).ToList();

            // Those whose parameterless constructor (with the one it chains to) builds their own model or view model,
            var screens = views.Where(v =>
            {
                string source = sources[v.File];
                var constructor = Regex.Match(source, @"\bpublic\s+" + v.Name + @"\s*\(\s*\)\s*(:\s*this\s*\()?[^{;]*\{");
                if (!constructor.Success)
                    return false;
                string body = Block(source, constructor.Index + constructor.Length);
                if (constructor.Groups[1].Success)
                    body += string.Concat(Regex.Matches(source, @"\b" + v.Name + @"\s*\([^)]+\)[^{;]*\{").Cast<Match>().Select(m => Block(source, m.Index + m.Length)));
                return Regex.IsMatch(body, @"SetView\s*\(\s*this\s*\)|\bCreateBind\b")
                    || Regex.IsMatch(body, @"DataContext\s*=") && Regex.IsMatch(body, @"\bnew\s+[\w\.]*(VM|ViewModel)\s*\(");
            })
                // and that no other compiled file creates, names in XAML or names as a factory's view.
                .Where(v => !sources.Any(s => s.Key != v.File && (Created(s.Value).Contains(v.Name) || Regex.IsMatch(s.Value, @"DialogFactory\s*<[^;{]*\b" + v.Name + @"\s*>")))
                    && !pages.Any(x => Regex.IsMatch(x, @"<\w+:" + v.Name + @"\b")))
                .Select(v => v.Name).Distinct().OrderBy(n => n).ToList();

            var start = Created(string.Concat(Directory.GetFiles(Path.Combine(root, "PS.Start"), "*.cs").Select(f => WithoutComments(File.ReadAllText(f)))));
            var entries = views.Select(v => v.Name).Distinct().Where(start.Contains).OrderBy(n => n).ToList();

            Assert.NotEmpty(screens);
            Assert.Equal(screens, entries);
        }

        /// <summary>The text of the block that opens just before index, up to its closing brace.</summary>
        private static string Block(string source, int index)
        {
            int end = index;
            for (int depth = 1; depth > 0; end++)
                depth += source[end] == '{' ? 1 : source[end] == '}' ? -1 : 0;
            return source.Substring(index, end - index);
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

        /// <summary>The project's Compile (or other) items, its Include and Remove lines taken in order.</summary>
        private static IEnumerable<string> CompiledFiles(string project, string kind = "Compile", string extension = "*.cs")
        {
            string dir = Path.GetDirectoryName(project);
            var all = Directory.GetFiles(dir, extension, SearchOption.AllDirectories);
            var files = new List<string>();
            foreach (var item in XDocument.Load(project).Descendants().Where(e => e.Name.LocalName == kind))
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
