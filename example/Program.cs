// Does the engine's and the scene's part: makes the objects, sends Start once, then takes each
// argument as one frame's input and sends Update to every object.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// Five scene objects are built, and the eight icon objects are bound to the HUD script's fields by
// name. Each argument is then handled as one frame. "right", "left" and "no" call the button
// methods of the same name. "x=N" moves the player to (N, 0, 0). Any other "key=N" saves N as an
// int under that key. An argument that is none of these and has no "=" fails at pair[1], and a
// non-numeric N makes the parse throw.
var player = new GameObject("Player");
player.AddComponent<Rigidbody2D>();
var controls = player.AddComponent<Controls>();
var body = new GameObject("Body");
body.AddComponent<Rigidbody2D>();
var mover = body.AddComponent<testleft>();
var enemy = new GameObject("Enemy");
enemy.AddComponent<Rigidbody2D>().gravityScale = 0;
enemy.AddComponent<enemydrop>();
// Ten units from the player at the origin is beyond the eight units at which the tests expect the
// enemy to drop, so gravity stays 0 until an argument such as "x=2" brings the distance to 8.
enemy.transform.position = new Vector3(10, 0, 0);
var thrower = new GameObject("Shuriken direction");
var direction = thrower.AddComponent<shurikendirection>();
var hud = new GameObject("HUD");
var ammo = hud.AddComponent<shurikenAmmo>();
// The names run Shuriken, Shuriken1 … Shuriken7, and each must match a public field of
// shurikenAmmo, or GetField gives null and SetValue throws.
var icons = Enumerable.Range(0, 8).Select(i => new GameObject("Shuriken" + (i == 0 ? "" : i))).ToArray();
foreach (var icon in icons)
    typeof(shurikenAmmo).GetField(icon.name).SetValue(ammo, icon);
var texts = hud.AddComponent<temptext>();
texts.Enemy = new GameObject("Enemy Text").AddComponent<Text>();
texts.Coin = new GameObject("Coin Text").AddComponent<Text>();
// Only these five get Start and Update; the icons and the two Text objects are reached through the
// scripts' fields.
GameObject[] scene = { player, body, enemy, thrower, hud };

void Send(string message)
{
    foreach (var o in scene)
        o.SendMessage(message);
}

void Print(string input) => Console.WriteLine(
    $"{input,-10} player velocity {player.GetComponent<Rigidbody2D>().velocity}, body velocity {body.GetComponent<Rigidbody2D>().velocity}, " +
    $"enemy gravity {enemy.GetComponent<Rigidbody2D>().gravityScale}, ammo icons {string.Concat(icons.Select(i => i.activeSelf ? '1' : '0'))}, " +
    $"kills {texts.Enemy.text}, coins {texts.Coin.text}, shuriken {PlayerPrefs.GetFloat("shuriken")}");

Send("Start");
Print("start");
foreach (var arg in args)
{
    // The split is done before the checks, but pair is read only in the last two branches.
    var pair = arg.Split('=');
    if (arg == "right") { controls.right(); mover.right(); direction.right(); }
    else if (arg == "left") { controls.left(); mover.left(); direction.left(); }
    else if (arg == "no") { controls.no(); mover.no(); }
    else if (pair[0] == "x") player.transform.position = new Vector3(float.Parse(pair[1]), 0, 0);
    else PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
    Send("Update");
    Print(arg);
}
