/*
 * Runs the C# and VB chart example sites end to end over HTTP. Host, a class fixture, starts both
 * sites once through serve.sh, waits until they answer and stops them after the last test. Page
 * turns a response into the fields a browser would post back, and Post sends them again with the
 * test's changes, so a test compares a chart image before and after the page's server code ran.
 * The last two tests open copies of the example data through the OleDb classes and query it as the
 * pages do.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Sites.Tests
{
    /// <summary>Starts both example sites through serve.sh (without building) and stops them.</summary>
    public class Host : IDisposable
    {
        /// <summary>
        /// Five levels up from the test output folder, where serve.sh and the two site folders are.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
        /// <summary>
        /// Any request may wait up to three minutes before it fails.
        /// </summary>
        public readonly HttpClient Client = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8093/"), Timeout = TimeSpan.FromMinutes(3) };

        public Host()
        {
            // Serve waits for the script to exit, so the nobuild mode must return once the sites
            // are started.
            Serve("nobuild");
            // Polls cs/ once a second; a refused connection surfaces from Result as
            // AggregateException and is retried like a non-OK status. With the check after the
            // attempt, the 122nd failure, at i = 121, throws.
            for (int i = 0; ; i++)
            {
                try { if (Client.GetAsync("cs/").Result.StatusCode == HttpStatusCode.OK) break; }
                catch (AggregateException) { }
                if (i > 120) throw new TimeoutException("The example sites did not start.");
                System.Threading.Thread.Sleep(1000);
            }
        }

        static void Serve(string mode)
        {
            using (Process p = Process.Start(new ProcessStartInfo("bash", Path.Combine(Root, "serve.sh") + " " + mode) { UseShellExecute = false }))
                p.WaitForExit();
        }

        public void Dispose()
        {
            // Runs once, after every test in SitesTests, as IClassFixture disposes the fixture
            // then.
            Serve("stop");
        }
    }

    /// <summary>A page as the browser has it: its HTML and the form fields it would post back.</summary>
    public class Page
    {
        public string Url, Html;
        public Dictionary<string, string> Fields = new Dictionary<string, string>();

        public Page(string url, string html)
        {
            Url = url;
            Html = html;
            // An input without type counts as text and without value posts "". Submit buttons are
            // left out, since only a clicked button is posted and the tests add it through their
            // changes; radios and checkboxes count only when checked, so a radio group posts its
            // checked member.
            foreach (Match input in Regex.Matches(html, "<input[^>]*>"))
            {
                Dictionary<string, string> a = Attributes(input.Value);
                string type = a.ContainsKey("type") ? a["type"] : "text";
                if (a.ContainsKey("name") && type != "submit" && (type != "radio" && type != "checkbox" || a.ContainsKey("checked")))
                    Fields[a["name"]] = a.ContainsKey("value") ? a["value"] : "";
            }
            foreach (Match select in Regex.Matches(html, "<select(.*?)</select>", RegexOptions.Singleline))
            {
                MatchCollection options = Regex.Matches(select.Value, "<option[^>]*>");
                // As a browser does: the first option marked selected, else the first option; a
                // select with no options posts nothing.
                Match chosen = options.Cast<Match>().FirstOrDefault(o => o.Value.Contains("selected")) ?? options.Cast<Match>().FirstOrDefault();
                if (chosen != null)
                    Fields[Attributes(select.Value)["name"]] = Attributes(chosen.Value)["value"];
            }
        }

        static Dictionary<string, string> Attributes(string tag)
        {
            Dictionary<string, string> a = new Dictionary<string, string>();
            // Only the string's first tag is read and only double-quoted values are found; names
            // are lowercased, values HTML-decoded, and the first of a repeated attribute wins.
            foreach (Match m in Regex.Matches(Regex.Match(tag, "^<[^>]*>").Value, "([\\w:-]+)=\"([^\"]*)\""))
                if (!a.ContainsKey(m.Groups[1].Value.ToLowerInvariant()))
                    a[m.Groups[1].Value.ToLowerInvariant()] = WebUtility.HtmlDecode(m.Groups[2].Value);
            return a;
        }

        /// <summary>Chart id → image URL, from the img elements that use a chart's map.</summary>
        public Dictionary<string, string> Charts()
        {
            // Only images with a usemap count; the key drops the leading '#' and the last three
            // characters, so "#RadChart1" followed by any three characters gives RadChart1. Two
            // images with the same key throw.
            return Regex.Matches(Html, "<img[^>]*>").Cast<Match>()
                .Select(m => Attributes(m.Value))
                .Where(a => a.ContainsKey("usemap"))
                .ToDictionary(a => a["usemap"].Substring(1, a["usemap"].Length - 4), a => a["src"]);
        }
    }

    public class SitesTests : IClassFixture<Host>
    {
        readonly HttpClient client;

        public SitesTests(Host host)
        {
            client = host.Client;
        }

        public static IEnumerable<object[]> Pages()
        {
            // Each entry is "prefix:folder"; a file at folder/AddingSeries/DefaultCS.aspx becomes
            // cs/AddingSeries/DefaultCS.aspx, and files are sorted so the theory cases keep one
            // order.
            foreach (string site in new[] { "cs:Telerik.ChartExamplesCS/src", "vb:Telerik.ChartExamplesVB/src" })
            {
                string dir = Path.Combine(Host.Root, site.Split(':')[1]);
                foreach (string file in Directory.GetFiles(dir, "*.aspx", SearchOption.AllDirectories).Where(f => Regex.IsMatch(f, "Default(CS|VB).aspx$")).OrderBy(f => f))
                    yield return new object[] { site.Split(':')[0] + file.Substring(dir.Length) };
            }
        }

        Page Get(string url)
        {
            HttpResponseMessage response = client.GetAsync(url).Result;
            string html = response.Content.ReadAsStringAsync().Result;
            // The message carries the URL, the status and the whole body.
            Assert.True(response.StatusCode == HttpStatusCode.OK, url + ": " + response.StatusCode + "\n" + html);
            return new Page(url, html);
        }

        Page Post(Page page, string[] changes)
        {
            // A copy, so the page's own fields stay as parsed. Each change splits at its first
            // '=', so a value may hold '='; a change without '=' throws from Substring.
            Dictionary<string, string> fields = new Dictionary<string, string>(page.Fields);
            foreach (string change in changes)
                fields[change.Substring(0, change.IndexOf('='))] = change.Substring(change.IndexOf('=') + 1);
            string body = string.Join("&", fields.Select(f => WebUtility.UrlEncode(f.Key) + "=" + WebUtility.UrlEncode(f.Value)));
            // Posted back to the page's own URL, as an ASP.NET postback is.
            HttpResponseMessage response = client.PostAsync(page.Url, new StringContent(body, Encoding.UTF8, "application/x-www-form-urlencoded")).Result;
            string html = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, page.Url + ": " + response.StatusCode + "\n" + html);
            return new Page(page.Url, html);
        }

        /// <summary>Fetches a chart image, checks that it decodes, and returns its bytes.</summary>
        byte[] ChartImage(Page page, string chart)
        {
            // The src is resolved against the page's URL, so relative image paths work.
            Uri url = new Uri(new Uri(client.BaseAddress, page.Url), page.Charts()[chart]);
            byte[] bytes = client.GetByteArrayAsync(url).Result;
            // FromStream throws if the bytes are not an image, which fails the test.
            using (Image image = System.Drawing.Image.FromStream(new MemoryStream(bytes)))
                Assert.True(image.Width > 0 && image.Height > 0);
            return bytes;
        }

        [Theory]
        [MemberData(nameof(Pages))]
        public void PageShowsItsCharts(string url)
        {
            Page page = Get(url);
            Assert.NotEmpty(page.Charts());
            foreach (string chart in page.Charts().Keys)
                ChartImage(page, chart);
        }

        [Theory]
        // page, chart whose image must change (a leading "=" : must stay the same), text the answer must hold, fields posted
        [InlineData("cs/AddingSeries/DefaultCS.aspx", "RadChart1", ">APR<", "dropDownQuarter=Q2")]
        [InlineData("vb/Programming/AddingSeries/DefaultVB.aspx", "RadChart1", "", "btnAddEmployee=Add employee", "txtBoxSalary1=900", "txtBoxSalary2=1000", "txtBoxSalary3=1100")]
        [InlineData("vb/Programming/AddingSeries/DefaultVB.aspx", "RadChart1", "", "btnAddEmployee=Add employee", "txtBoxMinSalary=abc")]
        [InlineData("cs/DatabaseBinding/DefaultCS.aspx", "RadChart1", "", "dropDownYears=2005")]
        [InlineData("vb/Programming/DatabaseBinding/DefaultVB.aspx", "RadChart2", "", "dropDownCategory=3")]
        [InlineData("cs/DrillDown/DefaultCS.aspx", "RadChart1", "Quarter4", "__EVENTTARGET=RadChart1", "__EVENTARGUMENT=0,1,-1")]
        [InlineData("vb/Functionality/DrillDown/DefaultVB.aspx", "RadChart1", "Quarter4", "__EVENTTARGET=RadChart1", "__EVENTARGUMENT=0,2,-1")]
        [InlineData("cs/DrillDown2/DefaultCS.aspx", "RadChart1", "", "__EVENTTARGET=RadChart1", "__EVENTARGUMENT=0,2,-1")]
        [InlineData("vb/Functionality/DrillDown2/DefaultVB.aspx", "RadChart1", "", "__EVENTTARGET=RadChart1", "__EVENTARGUMENT=0,1,-1")]
        [InlineData("cs/DrillDown2/DefaultCS.aspx", "=RadChart1", "", "__EVENTTARGET=RadChart1", "__EVENTARGUMENT=0,-1,-2")]
        [InlineData("cs/ImageMaps/DefaultCS.aspx", "=RadChart1", "Spline/DefaultCS.aspx")]
        [InlineData("vb/Functionality/ImageMaps/DefaultVB.aspx", "=RadChart1", "Spline/DefaultVB.aspx")]
        [InlineData("cs/LiveDataFeed/DefaultCS.aspx", "=RadChart1", "")]
        [InlineData("cs/MultilanguageSupport/DefaultCS.aspx", "RadChart1", "", "dropDownLanguage=French")]
        [InlineData("vb/Programming/MultilanguageSupport/DefaultVB.aspx", "RadChart1", "selected=\"selected\" value=\"German\"", "__EVENTTARGET=RadChart1", "__EVENTARGUMENT=0,1,-1")]
        [InlineData("cs/NegativeValues/DefaultCS.aspx", "RadChart1", "", "RadioButtonList1=Horizontal")]
        [InlineData("vb/Functionality/NegativeValues/DefaultVB.aspx", "RadChart1", "", "RadioButtonList1=Horizontal")]
        [InlineData("cs/NumericalAxis/DefaultCS.aspx", "=RadChart1", "")]
        [InlineData("vb/Functionality/NumericalAxis/DefaultVB.aspx", "=RadChart1", "")]
        [InlineData("cs/Poll/DefaultCS.aspx", "RadChart1", "", "radioBtnListCarMakes=BMW", "Button1=Vote")]
        [InlineData("vb/Programming/Poll/DefaultVB.aspx", "RadChart1", "", "radioButtonsDisplayKind=Votes")]
        [InlineData("cs/PostbackEvents/DefaultCS.aspx", "=RadChart1", "value=\"item 2\"", "__EVENTTARGET=RadChart1", "__EVENTARGUMENT=1,2,-1")]
        [InlineData("vb/Functionality/PostbackEvents/DefaultVB.aspx", "=RadChart1", "value=\"legend 2\"", "__EVENTTARGET=RadChart1", "__EVENTARGUMENT=0,-1,1")]
        [InlineData("vb/Functionality/PostbackEvents2/DefaultVB.aspx", "RadChart2", "", "__EVENTTARGET=RadChart1", "__EVENTARGUMENT=0,2,-1")]
        [InlineData("cs/SettingValues/DefaultCS.aspx", "RadChart1", "value=\"1234\"", "txtBoxSales=1234", "btnSet=Set")]
        [InlineData("vb/Programming/SettingValues/DefaultVB.aspx", "RadChart1", "", "Button1=Generate random values")]
        public void PostbackDoesWhatThePageCodeDoes(string url, string chart, string shows, params string[] changes)
        {
            Page before = Get(url);
            Page after = Post(before, changes);
            // A leading "=" means the image must be byte for byte the same after the post; it is
            // stripped before the chart is looked up.
            bool same = chart.StartsWith("=");
            chart = chart.TrimStart('=');
            // Both images are fetched after the post, each from the page whose HTML referenced it.
            Assert.Equal(same, ChartImage(before, chart).SequenceEqual(ChartImage(after, chart)));
            // An empty shows always passes, leaving only the image check.
            Assert.Contains(shows, after.Html);
        }

        [Fact]
        public void SliceClickGivesTheBarsTheColourOfTheSlice()
        {
            // the second slice, Trucks, is drawn orange
            Page after = Post(Get("cs/PostbackEvents2/DefaultCS.aspx"), new[] { "__EVENTTARGET=RadChart1", "__EVENTARGUMENT=0,1,-1" });
            // Only pixels exactly Color.Orange count, and they must exceed a tenth of the image:
            // for 400 by 300 pixels, more than 12000.
            using (Bitmap bars = new Bitmap(new MemoryStream(ChartImage(after, "RadChart2"))))
            {
                int orange = 0;
                for (int x = 0; x < bars.Width; x++)
                    for (int y = 0; y < bars.Height; y++)
                        if (bars.GetPixel(x, y).ToArgb() == Color.Orange.ToArgb())
                            orange++;
                Assert.True(orange > bars.Width * bars.Height / 10, orange + " orange pixels");
            }
        }

        /// <summary>Opens a copy of a page's data (the SQL text) through the OleDb classes, as the page does.</summary>
        static OleDbConnection Open(string sql)
        {
            // Each call gets its own folder and copy, so tests never share or alter the site's
            // file.
            string dir = Path.Combine(Path.GetTempPath(), "sites-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(Host.Root, "Telerik.ChartExamplesCS/src", sql), Path.Combine(dir, "data.sql"));
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(dir, "data.mdb"));
            connection.Open();
            return connection;
        }

        [Fact]
        public void EveryDayOfTheAveragesSelectsItsReadingsThroughJetFormat()
        {
            using (OleDbConnection connection = Open("DrillDown2/data.sql"))
            {
                List<string> days = new List<string>();
                // Column 1 holds each day as text; the first is expected to be 12.03.2007.
                OleDbDataReader reader = new OleDbCommand("SELECT * FROM GetAverageByDays", connection).ExecuteReader();
                while (reader.Read())
                    days.Add(reader.GetString(1));
                reader.Close();
                Assert.Equal("12.03.2007", days[0]);
                foreach (string day in days)
                {
                    // The OleDb ? marks bind by position, so the name "@day" plays no part. In the
                    // Jet Format call mm is the month, which the check below confirms by
                    // formatting the earliest date with .NET's dd.MM.yyyy.
                    OleDbCommand command = new OleDbCommand("SELECT min(MyDate), max(MyDate) from Table1 where Format(MyDate,'dd.mm.yyyy') = ?;", connection);
                    command.Parameters.AddWithValue("@day", day);
                    reader = command.ExecuteReader();
                    Assert.True(reader.Read());
                    Assert.Equal(day, reader.GetDateTime(0).ToString("dd.MM.yyyy"));
                    // Strictly later, so each day must have at least two readings.
                    Assert.True(reader.GetDateTime(1) > reader.GetDateTime(0));
                    reader.Close();
                }
            }
        }

        [Fact]
        public void YearParameterBindsByPositionAndEveryCategoryHasDataForEveryYear()
        {
            using (OleDbConnection connection = Open("DatabaseBinding/chart.sql"))
            {
                DataSet categories = new DataSet();
                new OleDbDataAdapter("SELECT * FROM Category", connection).Fill(categories);
                DataSet years = new DataSet();
                new OleDbDataAdapter("SELECT DISTINCT(Year) FROM Data", connection).Fill(years);
                foreach (DataRow year in years.Tables[0].Rows)
                {
                    OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT C.ID, SUM(Value) AS [Sum] FROM (Category AS C INNER JOIN Subcategory AS SC ON C.Id=SC.Category_id) INNER JOIN [Data] AS D ON SC.ID=D.SubCategory_Id WHERE [Year]=? GROUP BY C.ID ORDER BY C.ID", connection);
                    // Bound by position to the single ?; the name Year does not match it up.
                    adapter.SelectCommand.Parameters.Add(new OleDbParameter("Year", (int)year["Year"]));
                    DataSet sums = new DataSet();
                    adapter.Fill(sums);
                    // The summed IDs must equal all category IDs in order, so no category is
                    // missing in any year, and every sum must be positive.
                    Assert.Equal(categories.Tables[0].Rows.Cast<DataRow>().Select(c => (int)c["ID"]), sums.Tables[0].Rows.Cast<DataRow>().Select(s => (int)s["ID"]));
                    Assert.All(sums.Tables[0].Rows.Cast<DataRow>(), s => Assert.True((double)s["Sum"] > 0));
                }
            }
        }
    }
}
