/*
 * Opens the package at the first argument, printing success or the load error.
 */
#:project src
using MapLibrary;

var map = new MyMapLoadingClass(args[0]);
Console.WriteLine(await map.OpenPackage() ? "Opened " + args[0] : map.LoadError());
