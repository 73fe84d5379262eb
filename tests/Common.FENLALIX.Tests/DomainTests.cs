/*
 * Builds one temporary Data tree and checks Domain against it. The tests cover language folders,
 * statement order, unreadable files, the statement and representative pages, the link from
 * representatives to offices, and whether the national affiliates list is built once. Some checks
 * run the same call from 32 threads at once and expect every result to be complete.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Common.FENLALIX.Tests
{
    /// <summary>
    /// Domain fixes DataFolderPath at its first call, so one temporary Data folder is built and the
    /// working directory set to it before any test in the collection runs.
    /// </summary>
    public class DataFolderFixture
    {
        public DataFolderFixture()
        {
            // A GUID in the name gives each run a fresh, empty root.
            string root = Path.Combine(Path.GetTempPath(), "fenlalix-" + Guid.NewGuid().ToString("N"));
            string english = Path.Combine(root, "Data", "English");
            Directory.CreateDirectory(english);
            Directory.CreateDirectory(Path.Combine(root, "Data", "Arabic"));
            // A plain file beside the language folders, so the test can show that files are not
            // counted as languages.
            File.WriteAllText(Path.Combine(root, "Data", "readme.txt"), "not a language");
            File.WriteAllText(Path.Combine(english, "2011-05-01 Peace.txt"), "<p>Peace</p>");
            File.WriteAllText(Path.Combine(english, "2012-03-08 Equality.txt"), "<p>Equality</p>");
            // Many holds 300 empty statements, so each of the 32 concurrent calls builds a long
            // list and must still return all 300.
            string many = Directory.CreateDirectory(Path.Combine(root, "Data", "Many")).FullName;
            for (int i = 0; i < 300; i++) File.WriteAllText(Path.Combine(many, i + ".txt"), "");
            // The link points at a file that does not exist, so reading it throws and Statements
            // must leave Broken out.
            File.CreateSymbolicLink(Path.Combine(english, "2011-09-01 Broken.txt"), Path.Combine(root, "missing.txt"));
            // The working directory is set last, once the tree is complete.
            Environment.CurrentDirectory = root;
        }
    }

    /// <summary>
    /// xUnit makes one fixture instance for all classes in this collection and does not run them in
    /// parallel with each other.
    /// </summary>
    [CollectionDefinition("Data folder")]
    public class DataFolderCollection : ICollectionFixture<DataFolderFixture>
    {
    }

    [Collection("Data folder")]
    public class DomainTests
    {
        /// <summary>
        /// Makes the same call from 32 threads released together, and copies each result as
        /// soon as it is returned.
        /// </summary>
        static T[][] AtOnce<T>(Func<System.Collections.Generic.List<T>> call)
        {
            // Each task blocks in SignalAndWait until all 32 have arrived, so the calls start
            // together.
            var barrier = new Barrier(32);
            // LongRunning gives each task its own thread, so 32 tasks blocked at the barrier do
            // not wait on a small thread pool.
            var tasks = Enumerable.Range(0, 32).Select(_ => Task.Factory.StartNew(() => { barrier.SignalAndWait(); return call().ToArray(); }, TaskCreationOptions.LongRunning)).ToArray();
            // Result waits for each task and rethrows any failure wrapped in an
            // AggregateException.
            return tasks.Select(t => t.Result).ToArray();
        }

        [Fact]
        public void LanguageNamesListsSubfoldersOnly()
        {
            // The names are sorted before comparing because Domain's order is not relied on;
            // readme.txt must be absent.
            Assert.All(AtOnce(Domain.LanguageNames), names => Assert.Equal(new[] { "Arabic", "English", "Many" }, names.OrderBy(n => n)));
            Assert.True(Directory.Exists(Domain.LanguageFolderPath("English")));
        }

        [Fact]
        public void StatementsAreNewestNamedFirstAndUnreadableFilesLeftOut()
        {
            var statements = Domain.Statements("English");
            // Equality is named 2012-03-08 and Peace 2011-05-01, so Equality comes first.
            Assert.Equal(new[] { "2012-03-08 Equality", "2011-05-01 Peace" }, statements.Select(s => s.DisplayName));
            Assert.Equal("<p>Equality</p>", statements[0].PlainText);
            Assert.Empty(Domain.Statements("Arabic"));
            Assert.All(AtOnce(() => Domain.Statements("Many")), many => Assert.Equal(300, many.Length));
        }

        [Fact]
        public void StatementPageHasHeadingTextFontSizeAndDirection()
        {
            var statement = Domain.Statements("English")[0];
            string page = Domain.GetStatementHTML("English", statement, 14);
            Assert.Contains("<html class='ui-mobile'>", page);
            Assert.Contains("<h3>2012-03-08 Equality</h3>", page);
            Assert.Contains("<p>Equality</p>", page);
            Assert.Contains("font-size: 14pt;", page);
            // The fixture has no Persian (Dari) folder, yet the page still comes out
            // right-to-left.
            Assert.Contains("<html dir='rtl'>", Domain.GetStatementHTML("Persian (Dari)", statement, 14));
        }

        [Fact]
        public void RepPageUsesHiResImageOrIcon()
        {
            var rep = Domain.ListReps()[0];
            string hiRes = Domain.GetRepHTML(rep, 12, true);
            Assert.Contains("<img src='Images/Reps/IconMaraQuill@2x.png'", hiRes);
            Assert.Contains("<h3>Principal Representative</h3>", hiRes);
            Assert.Contains("<img src='Images/Reps/IconMaraQuill.png'", Domain.GetRepHTML(rep, 12, false));
        }

        [Fact]
        public void RepsNameTheirOfficesCity()
        {
            var offices = Domain.ListOffices();
            Assert.Equal(new[] { 1, 2, 3 }, offices.Select(o => o.Id));
            var reps = Domain.ListReps();
            Assert.Equal(7, reps.Count);
            // Single throws unless exactly one office has the representative's OfficeId.
            Assert.All(reps, r => Assert.Equal(r.Office, offices.Single(o => o.Id == r.OfficeId).City));
        }

        [Fact]
        public void NSAsAreBuiltOnce()
        {
            var nsas = Domain.ListNSAs();
            Assert.Contains(nsas, n => n.Name == "Japan");
            // Same checks reference identity, so the second call must return the very same list.
            Assert.Same(nsas, Domain.ListNSAs());
        }
    }
}
