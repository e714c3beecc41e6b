// The host's part, which the Unity player plays in the real game: it makes the GameManager, runs
// the frames and passes each line of standard input on as a tap on a button.
//   wait N    runs N seconds of frames, 0.1 s each
//   screen    prints what is on the screen
//   NAME ARGS calls the GameManager's public method NAME with ARGS
using System;
using System.Globalization;
using System.Linq;
using LorsaTro;
using UnityEngine;

var game = new GameObject("game_manager").AddComponent<GameManager>();
Engine.Step(0.1f);
Console.Write(Engine.Render());

string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0) continue;
    Console.WriteLine("> " + line);
    if (words[0] == "wait")
    {
        var steps = Math.Round(float.Parse(words[1], CultureInfo.InvariantCulture) * 10);
        for (var i = 0; i < steps; i++)
        {
            Engine.Step(0.1f);
        }
    }
    else if (words[0] == "screen")
    {
        Console.Write(Engine.Render());
    }
    else
    {
        try
        {
            var method = typeof(GameManager).GetMethod(words[0]);
            var arguments = method.GetParameters()
                .Select((p, i) => Convert.ChangeType(words[i + 1], p.ParameterType, CultureInfo.InvariantCulture))
                .ToArray();
            method.Invoke(game, arguments);
        }
        catch (Exception e)
        {
            // As the Unity player does, a failing tap is logged and the game goes on.
            Debug.Log(e.InnerException ?? e);
        }
    }
}
