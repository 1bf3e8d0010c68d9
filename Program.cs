/*
 * Prints the module's registered name and deploy path, then each argument with its file-name,
 * XML-flag and header test results.
 */
using System;
using renvofen.micaps3;

TestFormatClass module = new awxProduct3CommonTestFormat();
Console.WriteLine(module.registeredName + " " + module.deployPath);
foreach (string arg in args)
{
    Console.WriteLine($"{arg}: {module.TestFormatByFileName(arg)} {module.TestFormatByXmlFlag(arg)} {module.TestFormatByHeader(arg)}");
}
