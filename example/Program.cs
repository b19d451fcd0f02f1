// Usage: Example HEX... INT PATH
using System;
using ResourceRepointer;

// Every argument but the last two is a hex string; with fewer than two arguments this range and
// the indexes below throw.
foreach (var hex in args[..^2])
    Console.WriteLine($"convertToBigENDIAN({hex}) = {Utility.convertToBigENDIAN(hex)}");
Console.WriteLine($"Unsigned({args[^2]}) = {Utility.Unsigned(int.Parse(args[^2]))}");
var path = args[^1];
var levels = Utility.NumberOfLevels(path);
Console.WriteLine($"NumberOfLevels({path}) = {levels}");
// The loop runs from 0 through levels inclusive; level 0 is the text after the last backslash.
for (var i = 0; i <= levels; i++)
    Console.WriteLine($"getLevel({path}, {i}) = {Utility.getLevel(path, i)}");
