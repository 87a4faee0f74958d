#:project ../src/Translation.csproj
// Stands in for the game: reads a string bundle as key=value lines, hands it to Translation.Trans and prints what comes back.
using System;
using System.Collections.Generic;
using Slime_Rancher.Chinese;

Dictionary<string, string> bundle = new Dictionary<string, string>();
string? line;
while ((line = Console.ReadLine()) != null)
{
    string[] pair = line.Split('=', 2);
    bundle[pair[0]] = pair[1];
}

foreach (KeyValuePair<string, string> pair in Translation.Trans(bundle))
    Console.WriteLine(pair.Key + "=" + pair.Value);
