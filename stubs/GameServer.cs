// Stand-in for the game server, in the same process. Its state is a save file (JSON) with the player
// record and the activity records. It logs every request with its fields, answers a login and a
// player request with the player record, an activity request with that activity, and every other
// request with a plain acknowledgement. It applies no game rules.
using System;
using System.Collections.Generic;
using System.IO;
using LitJson;

public static class GameServer
{
    static JsonData state;

    public static readonly List<string> requests = new List<string>();

    public static void Load(string saveFile)
    {
        state = JsonMapper.ToObject(File.ReadAllText(saveFile));
        requests.Clear();
    }

    /// <summary>
    /// Takes the request's fields as JSON and answers with JSON.
    /// </summary>
    public static string Request(string name, string fields)
    {
        string line = "server <- " + name + " " + fields;
        Console.WriteLine(line);
        requests.Add(line);
        switch (name)
        {
            case "Login":
            case "PlayerInfo":
                return state["player"].ToJson();
            case "ActivityLoginInfo":
                return state["activities"][JsonMapper.ToObject(fields)["activityId"].ToString()].ToJson();
            default:
                return "{\"result\":0}";
        }
    }
}
