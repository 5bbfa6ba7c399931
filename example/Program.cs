// Starts the game at the title and reads one handler a line from standard input, printing what
// the screen shows after each press.
using System;

var host = new Host();
host.Load("TitleScene");
Print();
string line;
while ((line = Console.ReadLine()) != null)
{
    var handler = line.Trim();
    if (host.Press(handler))
    {
        Print();
    }
    else
    {
        Console.WriteLine("No handler " + handler + " in " + host.Scene);
    }
}

void Print()
{
    Console.WriteLine(string.Join(Environment.NewLine, host.Screen()));
}
