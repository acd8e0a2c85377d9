/*
 * Three xUnit facts check HttpCustomHeader: SetHeader keeps one value per header name with the
 * last call winning, Reset empties HeaderMap and leaves it usable, and four request properties
 * start as empty strings and hold separate values.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Mimeria.Common
{
    public class HttpCustomHeaderTests
    {
        [Fact]
        public void SetHeaderAddsEachHeaderAndReplacesItsValue()
        {
            HttpCustomHeader header = new HttpCustomHeader();
            header.SetHeader(HttpCustomHeader.HEADER_HOST, "example.org");
            header.SetHeader(HttpCustomHeader.HEADER_ACCEPT, "text/plain");
            // The same name again replaces the value, so the map ends with two entries, with
            // Accept mapped to text/html.
            header.SetHeader(HttpCustomHeader.HEADER_ACCEPT, "text/html");
            Assert.Equal(new Dictionary<String, String>
            {
                [HttpCustomHeader.HEADER_HOST] = "example.org",
                [HttpCustomHeader.HEADER_ACCEPT] = "text/html"
            }, header.HeaderMap);
        }

        [Fact]
        public void ResetEmptiesHeaderMapAndTakesNewHeaders()
        {
            HttpCustomHeader header = new HttpCustomHeader();
            header.SetHeader(HttpCustomHeader.HEADER_HOST, "example.org");
            // Reset runs before the Empty check, and the later SetHeader shows the emptied map
            // still takes new entries.
            header.Reset();
            Assert.Empty(header.HeaderMap);
            header.SetHeader(HttpCustomHeader.HEADER_RANGE, "bytes=0-9");
            Assert.Equal("bytes=0-9", header.HeaderMap[HttpCustomHeader.HEADER_RANGE]);
        }

        [Fact]
        public void RequestFieldsStartEmptyAndKeepTheirOwnValues()
        {
            HttpCustomHeader header = new HttpCustomHeader();
            // All four properties are expected to start as empty strings, not null.
            Assert.Equal(new String[] { "", "", "", "" }, new String[] { header.Referrer, header.Accept, header.UserAgent, header.Uri });
            header.Referrer = "http://example.org/";
            header.Accept = "text/html";
            header.UserAgent = "Mimeria";
            header.Uri = "/index.html";
            // Each property reads back the distinct value written to it, so no property overwrites
            // another.
            Assert.Equal(new String[] { "http://example.org/", "text/html", "Mimeria", "/index.html" }, new String[] { header.Referrer, header.Accept, header.UserAgent, header.Uri });
        }
    }
}
