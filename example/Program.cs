// Starts the scene as the engine would, then runs the commands read from standard input, one a line.
using System;

Scene scene = new Scene();
scene.Start();
Console.WriteLine(scene.Screen());
string line;
// The loop ends when standard input closes and ReadLine gives null.
while ((line = Console.ReadLine()) != null)
{
	Console.WriteLine("> " + line);
	Console.WriteLine(scene.Command(line));
}
