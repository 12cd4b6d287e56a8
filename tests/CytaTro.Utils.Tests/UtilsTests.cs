/*
 * Exercises the utility library's helpers with fixed inputs and exact expected outputs. The
 * data-set and serialization tests write values out and read them back, to show that column types,
 * hidden flags, dictionary entries and nested exception messages survive the round trip. The
 * download tests start a loopback HttpListener that answers a single request and run
 * ManagedHttpDataLoader against it. They collect what its ProgressChanged and DownloadFinished
 * events report, waiting on a ManualResetEvent until the download ends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace CytaTro.Utils.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void ParsesHostPortProtocolAndUser()
        {
            Assert.Equal("srv", "srv".GetHost());
            // A host with no port gives -1, and a bracketed IPv6 host loses its brackets, so
            // [::1]:22 gives ::1 and 22.
            Assert.Equal(-1, "srv".GetPort());
            Assert.Equal("srv", "srv:3390".GetHost());
            Assert.Equal(3390, "srv:3390".GetPort());
            Assert.Equal("::1", "[::1]:22".GetHost());
            Assert.Equal(22, "[::1]:22".GetPort());
            Assert.Equal("ssh", "ssh://srv:22".GetProtocol());
            Assert.Equal("bob", @"DOM\bob".GetUsernameFromString());
            Assert.Equal("DOM", @"DOM\bob".GetDomainFromString());
        }

        [Fact]
        public void StringHelpers()
        {
            Assert.Equal("a-1", "{0}-{1}".FormatWith("a", 1));
            Assert.Equal("Open", "&Open".StripAccelerator());
            Assert.Equal("bold", "<b>bold</b>".StripHtml());
            Assert.Equal("Name:", "Name".AppendColon());
            Assert.Equal("More...", "More".AppendTripleDots());
            Assert.Equal("Yes", true.ToHumanReadableString());
            Assert.Equal("a+b%26c", "a b&c".UrlEncode());
            Assert.Equal(79, "abc123XY!".GetPasswordStrength());
        }

        [Fact]
        public void JalmeTixHonoursSettings()
        {
            // With upper case and symbols switched off, each of the 40 characters must come from
            // the non-ambiguous lower-case or digit sets that the assertion joins into one string.
            var settings = new JalmeTixSettings { Length = 40, IncludeUpperCaseLetters = false, IncludeSymbols = false };
            var password = new JalmeTix(settings).Generate();
            Assert.Equal(40, password.Length);
            Assert.All(password, c => Assert.Contains(c, JalmeTixSettingsComplex.AllowedLowerCaseLetterCharacters_NonAmbiguous + JalmeTixSettingsComplex.AllowedNumberCharacters_NonAmbiguous));
        }

        [Fact]
        public void DataSetXmlRoundTrip()
        {
            var table = new RUDataTable("T");
            table.Columns.Add(new RUDataColumn("Name", typeof(string)));
            // Size is made a hidden long column so that the XML round trip has a type and a
            // visibility flag to preserve, and both are checked below.
            table.Columns.Add(new RUDataColumn("Size", "Size", typeof(long), false));
            table.Rows.Add("a", 5L);
            var set = new RUDataSet("S");
            set.Tables.Add(table);

            var back = RUDataSet.FromXml(set.ToXml()).Tables["T"];
            Assert.Equal(typeof(long), (Type)back.Columns["Size"].ColumnType);
            Assert.False(back.Columns["Size"].Visible);
            Assert.Equal("a", back.Rows[0]["Name"]);
            Assert.Equal(5L, back.Rows[0].TryGetValue<long>("Size"));
            // A table serialized on its own also writes its name as a Name element.
            Assert.Contains("<Name>T</Name>", table.ToXml());
        }

        [Fact]
        public void SerializationRoundTrip()
        {
            var dict = new RUSerializableDictionary<string, string> { { "k", "v" } };
            // Serialize and Deserialize must give back a dictionary with the same entry. For an
            // exception wrapped by RUSerializableException, they must also give back the inner
            // exception's message.
            var back = RUSerialization.Deserialize<RUSerializableDictionary<string, string>>(RUSerialization.Serialize(dict));
            Assert.Equal("v", back["k"]);
            var error = RUSerialization.Deserialize<RUSerializableException>(RUSerialization.Serialize(
                RUSerializableException.FromException(new InvalidOperationException("outer", new ArgumentException("inner")))));
            Assert.Equal("inner", error.InnerException.Message);
            // Two calls for the same type must return the very same serializer object, so the
            // factory caches by type.
            Assert.Same(SerializerFactory.Create(typeof(string)), SerializerFactory.Create(typeof(string)));
        }

        [Fact]
        public void DataRowHelpers()
        {
            var table = new DataTable("People");
            table.Columns.Add("Name");
            table.Rows.Add("Ann");
            var row = table.Rows[0];
            Assert.Equal("Ann", row.TryGetValue<string>("Name"));
            // A column that doesn't exist yields the default passed in rather than throwing.
            Assert.Equal("x", row.TryGetValue<string>("Missing", "x"));
            Assert.Contains("<th>Name</th>", DataSetExtensions.DataRowsToHtmlString(new List<DataRow> { row }));
            // DataRowsToPlainText puts a tab after each cell and a newline after each row. Inside
            // a cell, a tab becomes four spaces and double quotes become single quotes, while a
            // cell holding a newline is wrapped in double quotes. So the cells a-tab-b, "q" and
            // l1-newline-l2 come out as a, four spaces, b, then 'q', then the two lines in double
            // quotes.
            Assert.Equal("a    b\t'q'\t\"l1\nl2\"\t" + Environment.NewLine,
                DataSetExtensions.DataRowsToPlainText(new List<string[]> { new[] { "a\tb", "\"q\"", "l1\nl2" } }));
        }

        [Fact]
        public void ZxcvbnListsLoad()
        {
            Assert.Contains("the", ZXCVBNDictionaries.English.Split('\n'));
            Assert.Contains("mary", ZXCVBNDictionaries.FemaleNames.Split('\n'));
            Assert.Contains("james", ZXCVBNDictionaries.MaleNames.Split('\n'));
            Assert.Contains("password", ZXCVBNDictionaries.Passwords.Split('\n'));
            Assert.Contains("smith", ZXCVBNDictionaries.Surnames.Split('\n'));
            // The adjacency graphs are checked as text containing the quoted key "qwerty", rather
            // than being split into lines like the word lists.
            Assert.Contains("\"qwerty\"", ZXCVBNDictionaries.AdjacencyGraphs);
        }

        /// <summary>
        /// Port 0 makes the OS pick a free loopback port. The probe is started only to learn that
        /// number, which the HttpListener prefix then uses. A null body makes the server answer 404
        /// with no content; otherwise it answers 200 with the bytes.
        /// </summary>
        static (Exception error, byte[] data, int progress) Load(string path, byte[] body)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var prefix = "http://127.0.0.1:" + port + "/";
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(prefix);
                listener.Start();
                // BeginGetContext is called only once, so the listener serves exactly one request,
                // the one the loader makes.
                listener.BeginGetContext(ar =>
                {
                    var ctx = listener.EndGetContext(ar);
                    ctx.Response.StatusCode = body == null ? 404 : 200;
                    if (body != null)
                    {
                        ctx.Response.ContentLength64 = body.Length;
                        ctx.Response.OutputStream.Write(body, 0, body.Length);
                    }
                    ctx.Response.Close();
                }, null);

                var done = new ManualResetEvent(false);
                // progress starts at -1 so that a run with no ProgressChanged event can't pass as
                // 0 or 100.
                Exception error = null; byte[] data = null; int progress = -1;
                var loader = new ManagedHttpDataLoader(prefix + path);
                loader.ProgressChanged += (s, p) => progress = p;
                loader.DownloadFinished += (s, c, e, d) => { error = e; data = d; done.Set(); };
                loader.Download();
                // The download must finish within 10 seconds; otherwise the test fails here rather
                // than hanging.
                Assert.True(done.WaitOne(10000));
                // WebClient may report the last progress after the completion.
                SpinWait.SpinUntil(() => progress == 100, body == null ? 0 : 2000);
                // With no body the spin wait has a zero timeout, so the failure test gets whatever
                // progress was reported, and it doesn't check that value.
                return (error, data, progress);
            }
        }

        [Fact]
        public void DownloadsFromLocalListener()
        {
            var r = Load("file", new byte[] { 1, 2, 3 });
            Assert.Null(r.error);
            Assert.Equal(new byte[] { 1, 2, 3 }, r.data);
            Assert.Equal(100, r.progress);
        }

        [Fact]
        public void FailedDownloadReportsError()
        {
            var r = Load("missing", null);
            // The 404 answer has to arrive in DownloadFinished as a WebException, with no data.
            Assert.IsType<WebException>(r.error);
            Assert.Null(r.data);
        }
    }
}
