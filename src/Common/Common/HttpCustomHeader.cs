/*
 * Holds HTTP request header values: header-name constants, four string properties that start
 * empty, and a dictionary of name-value pairs filled by SetHeader and emptied by Reset. The
 * properties and the dictionary are stored separately, so setting a value one way does not show it
 * the other way.
 */
using System;
using System.Collections.Generic;

namespace Mimeria.Common
{
    public class HttpCustomHeader : MObject
    {
        public const String HEADER_ACCEPT = "Accept";
        public const String HEADER_CONNECTION = "Connection";
        public const String HEADER_CONTENT_LENGTH = "Content-Length";
        public const String HEADER_CONTENT_TYPE = "Content-Type";
        public const String HEADER_EXPECT = "Expect";
        public const String HEADER_DATE = "Date";
        public const String HEADER_HOST = "Host";
        public const String HEADER_IF_MODI = "If-Modified-Since";
        public const String HEADER_RANGE = "Range";
        public const String HEADER_REFERER = "Referer";
        public const String HEADER_TRANSFER_EN = "Transfer-Encoding";
        public const String HEADER_USER_AGENT = "User-Agent";
        public const String HEADER_REQUEST_WITH = "X-Requested-With";
        public const String HEADER_PROTOCAL_VESION = "Protocal-Vesion";

        /// <summary>
        /// Keys use the default case-sensitive comparer, so "Host" and "host" are kept as two
        /// entries.
        /// </summary>
        private Dictionary<String, String> headerMap = new Dictionary<String, String>();

        public String Referrer { get => referrer; set => referrer = value; }
        public String Accept { get => accept; set => accept = value; }
        public String UserAgent { get => userAgent; set => userAgent = value; }
        public String Uri { get => uri; set => uri = value; }
        private String referrer = "";
        private String accept = "";
        private String userAgent = "";
        private String uri = "";

        public Dictionary<String, String> HeaderMap
        {
            get => headerMap;
        }


        /// <summary>
        /// Clears only the dictionary; Referrer, Accept, UserAgent and Uri keep their values.
        /// </summary>
        public void Reset()
        {
            HeaderMap.Clear();
        }

        /// <summary>
        /// Assigning through the indexer adds or overwrites, so a repeated key keeps only its last
        /// value, and a null key throws ArgumentNullException.
        /// </summary>
        public void SetHeader(String key, String value)
        {
            HeaderMap[key] = value;
        }

    }
}
