/*
 * Checks the ini helper against real files under Host.Root. A read from a missing file, section or
 * key comes back empty, and section and key matching ignores case. A write either creates the
 * section, adds the key at the end of its section, or rewrites one key line, keeping comments and
 * blank lines.
 */
using System.IO;
using Xunit;

namespace vmlook.Tests
{
    public class MyiniTests
    {
        private readonly myini mi = new myini();
        private readonly string path = Path.Combine(Host.Root, "myini.ini");

        [Fact]
        public void Reads_empty_for_a_missing_file_section_or_key()
        {
            Directory.CreateDirectory(Host.Root);
            File.Delete(path);
            Assert.Equal("", mi.IniReadValue("a", "k", path));
            File.WriteAllText(path, "[a]\nk = 1\n[b]\nj=2\n");
            Assert.Equal("1", mi.IniReadValue("A", "K", path));
            Assert.Equal("", mi.IniReadValue("c", "k", path));
            Assert.Equal("", mi.IniReadValue("a", "j", path));
        }

        [Fact]
        public void A_write_adds_or_replaces_one_key_and_keeps_every_other_line()
        {
            Directory.CreateDirectory(Host.Root);
            File.Delete(path);
            mi.IniWriteValue("a", "k", "1", path);
            Assert.Equal(new[] { "[a]", "k=1" }, File.ReadAllLines(path));
            File.WriteAllText(path, "; note\n[a]\nk=1\n\n[b]\nk=2\n");
            mi.IniWriteValue("a", "j", "3", path);
            // B/K matches the existing [b] section and its k=2 line, which is rewritten as K=4
            // with the caller's casing while the header stays [b].
            mi.IniWriteValue("B", "K", "4", path);
            mi.IniWriteValue("c", "k", "5", path);
            Assert.Equal(new[] { "; note", "[a]", "k=1", "j=3", "", "[b]", "K=4", "[c]", "k=5" }, File.ReadAllLines(path));
        }
    }
}
