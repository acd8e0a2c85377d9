/*
 * Sets a header from each name=value argument, prints every HeaderMap entry, then prints the count
 * left after Reset.
 */
#:project ../src/Common/Common/Common.csproj
using System;
using System.Collections.Generic;
using Mimeria.Common;

HttpCustomHeader header = new HttpCustomHeader();
foreach (String argument in args)
{
    // Splitting at the first '=' only keeps later ones in the value, so Range=bytes=0-9 gives name
    // Range and value bytes=0-9.
    String[] pair = argument.Split('=', 2);
    header.SetHeader(pair[0], pair[1]);
}
foreach (KeyValuePair<String, String> entry in header.HeaderMap)
{
    Console.WriteLine(entry.Key + ": " + entry.Value);
}
header.Reset();
Console.WriteLine(header.HeaderMap.Count + " headers left after Reset");
