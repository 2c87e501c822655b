// Does the engine's part for one of the game's scenes: creates its objects, sets their serialized
// fields as the scene would, runs frames, taps the button named by each line read (one a frame),
// prints what a frame draws when it changes, and ends on the line "quit".
//   dotnet run --project example -- game SERVER_URL | vibration [Android|IPhonePlayer] | facebook [NAME EMAIL]
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Facebook.Unity;
using Newtonsoft.Json;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// Prints the usage and returns 2 when the first argument names no known scene, or is game with
    /// no server address; otherwise it runs frames until a quit line and returns 0.
    /// </summary>
    public static int Main(string[] args)
    {
        string scene = args.Length > 0 ? args[0] : string.Empty;
        if (scene == "game" && args.Length > 1)
        {
            HTTPRequestManager manager = new GameObject("HTTPRequestManager").AddComponent<HTTPRequestManager>();
            // JsonConvert escapes the address, so quotes or backslashes in it stay inside one JSON
            // string; the serialized field is then set the way loading the scene would set it.
            JsonUtility.FromJsonOverwrite("{\"server_URL\":" + JsonConvert.SerializeObject(args[1]) + "}", manager);
            new GameObject("GameManager").AddComponent<GameManager>();
            new GameObject("SocialManager").AddComponent<SocialManager>();
            new GameObject("ErrorMessagePopup").AddComponent<ErrorMessagePopup>();
        }
        else if (scene == "vibration")
        {
            // Enum.Parse is case-sensitive here and throws on a name RuntimePlatform lacks, which
            // ends the program; with no second argument the platform is Android.
            Application.platform = args.Length > 1 ? (RuntimePlatform)Enum.Parse(typeof(RuntimePlatform), args[1]) : RuntimePlatform.Android;
            new GameObject("TestVibration").AddComponent<TestVibration>();
        }
        else if (scene == "facebook")
        {
            FacebookTestAccount friend = new FacebookTestAccount { id = "10002", name = "Sample Friend" };
            // The name and e-mail come from the arguments only when both are given; with a single
            // extra argument the sample values are used.
            FB.TestAccount = new FacebookTestAccount
            {
                id = "10001",
                name = args.Length > 2 ? args[1] : "Sample Player",
                email = args.Length > 2 ? args[2] : "sample.player@example.com",
                friends = new FacebookTestAccount[] { friend }
            };
            new GameObject("TestFacebook").AddComponent<TestFacebook>();
        }
        else
        {
            Console.Error.WriteLine("Usage: dotnet run --project example -- game SERVER_URL | vibration [Android|IPhonePlayer] | facebook [NAME EMAIL]");
            return 2;
        }

        Queue<string> lines = new Queue<string>();
        // Console.ReadLine blocks, so input is read on a separate thread while frames keep
        // running; the loop ends when input closes and ReadLine returns null.
        Thread reader = new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                lock (lines)
                {
                    lines.Enqueue(line);
                }
            }
        });
        reader.IsBackground = true;
        reader.Start();

        string[] shown = null;
        bool quit = false;
        while (true)
        {
            string line = null;
            lock (lines)
            {
                // At most one line is taken each frame, so each tap gets a frame of its own; once
                // quit is set, no further lines are taken.
                if (!quit && lines.Count > 0)
                {
                    line = lines.Dequeue();
                }
            }
            // A quit line is not tapped; this frame still runs and is printed if it changed, and
            // then Main returns 0.
            if (line != null && line.Trim() == "quit")
            {
                quit = true;
            }
            else if (line != null)
            {
                Console.WriteLine("> tap: " + line.Trim());
                Engine.Tap(line);
            }
            Engine.RunFrame();
            string[] drawn = Engine.LastFrame;
            // The first frame is always printed because shown starts as null; later frames are
            // printed only when their texts differ from the last printed ones in content or order.
            if (shown == null || !drawn.SequenceEqual(shown))
            {
                Console.WriteLine("--- frame draws:");
                foreach (string text in drawn)
                {
                    Console.WriteLine("    " + text);
                }
                shown = drawn;
            }
            if (quit)
            {
                return 0;
            }
            // This gives about 16 ms a frame, close to 60 frames a second.
            Thread.Sleep(16);
        }
    }
}
