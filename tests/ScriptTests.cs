/*
 * Each script is checked on its own, in the smallest scene it needs, by sending messages by name
 * and reading back velocities, gravity, icon states or saved values. xUnit builds a new instance
 * for every test, so the constructor empties PlayerPrefs before each one, and keys saved in one
 * test can't reach another. The stub's list of GameObjects is static and is not cleared, so
 * objects made by earlier tests stay in it.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The objects are made and Start, Update and the buttons' methods sent as the example and the engine do.
public class ScriptTests
{
    public ScriptTests() => PlayerPrefs.DeleteAll();

    /// <summary>
    /// Velocity is set to (0, -2) after Start, so a kept vertical speed shows as -2. Each button is
    /// then sent in turn and the velocity after it is recorded, one entry per button.
    /// </summary>
    static Vector2[] Press<T>(params string[] buttons) where T : MonoBehaviour, new()
    {
        var body = new GameObject("Body");
        var rb = body.AddComponent<Rigidbody2D>();
        body.AddComponent<T>();
        body.SendMessage("Start");
        rb.velocity = new Vector2(0, -2);
        return buttons.Select(button => { body.SendMessage(button); return rb.velocity; }).ToArray();
    }

    /// <summary>
    /// The third entry equals the second: after "no" the sideways speed that "left" set is expected
    /// to remain.
    /// </summary>
    [Fact]
    public void ControlsButtonsSetSidewaysSpeedToOneAndKeepVerticalSpeed() =>
        Assert.Equal(new[] { new Vector2(1, -2), new Vector2(-1, -2), new Vector2(-1, -2) }, Press<Controls>("right", "left", "no"));

    /// <summary>
    /// This is the same pattern as the Controls test, with 5 in place of 1 as the sideways speed.
    /// </summary>
    [Fact]
    public void TestleftButtonsSetSidewaysSpeedToMovespeedAndKeepVerticalSpeed() =>
        Assert.Equal(new[] { new Vector2(5, -2), new Vector2(-5, -2), new Vector2(-5, -2) }, Press<testleft>("right", "left", "no"));

    [Fact]
    public void EnemyDropsOnceThePlayerComesWithinEightUnits()
    {
        var player = new GameObject("Player");
        var enemy = new GameObject("Enemy");
        var rb = enemy.AddComponent<Rigidbody2D>();
        rb.gravityScale = 0;
        enemy.AddComponent<enemydrop>();
        enemy.SendMessage("Start");
        // While the player is inactive, the stub's Find skips it, and the enemy is expected to
        // keep gravity 0.
        player.SetActive(false);
        enemy.SendMessage("Update");
        Assert.Equal(0f, rb.gravityScale);
        player.SetActive(true);
        float Frame(float x)
        {
            player.transform.position = new Vector3(x, 0, 0);
            enemy.SendMessage("Update");
            return rb.gravityScale;
        }
        // Distances 10 and 8.1 leave gravity 0 and 8 sets it to 1, so eight units away already
        // counts. At 20 it stays 1, so once the enemy has dropped, moving away does not stop it.
        Assert.Equal(new[] { 0f, 0f, 1f, 1f }, new[] { 10f, 8.1f, 8f, 20f }.Select(Frame));
    }

    [Fact]
    public void AmmoLightsTheFirstCountIconsAndKeepsThemForCountsOutOfRange()
    {
        var hud = new GameObject("HUD");
        var ammo = hud.AddComponent<shurikenAmmo>();
        var icons = Enumerable.Range(0, 8).Select(i => new GameObject("Shuriken" + (i == 0 ? "" : i))).ToArray();
        foreach (var icon in icons)
            typeof(shurikenAmmo).GetField(icon.name).SetValue(ammo, icon);
        string Frame()
        {
            hud.SendMessage("Update");
            return string.Concat(icons.Select(i => i.activeSelf ? '1' : '0'));
        }
        // Before anything is saved GetInt gives 0, so every icon is expected to be off.
        Assert.Equal("00000000", Frame());
        // Counting down from 8 to 0 makes each frame turn icons off as well as on; for example, n
        // = 3 must give "11100000".
        for (int n = 8; n >= 0; n--)
        {
            PlayerPrefs.SetInt("shummo", n);
            Assert.Equal(new string('1', n) + new string('0', 8 - n), Frame());
        }
        // The counts 9 and -1 lie outside 0..8, and both must leave the "11100000" shown for 3.
        PlayerPrefs.SetInt("shummo", 3);
        Frame();
        PlayerPrefs.SetInt("shummo", 9);
        Assert.Equal("11100000", Frame());
        PlayerPrefs.SetInt("shummo", -1);
        Assert.Equal("11100000", Frame());
    }

    [Fact]
    public void DirectionButtonsSaveTheSign()
    {
        var thrower = new GameObject("Shuriken direction");
        thrower.AddComponent<shurikendirection>();
        // The sign is saved as a float under "shuriken", 1 for right and -1 for left, since the
        // stub's GetFloat gives 0 for a value saved as an int.
        thrower.SendMessage("right");
        Assert.Equal(1f, PlayerPrefs.GetFloat("shuriken"));
        thrower.SendMessage("left");
        Assert.Equal(-1f, PlayerPrefs.GetFloat("shuriken"));
    }

    [Fact]
    public void TextsShowTheSavedTotalsAndZeroWhereNoneIsSaved()
    {
        var hud = new GameObject("HUD");
        var texts = hud.AddComponent<temptext>();
        texts.Enemy = new GameObject("Enemy Text").AddComponent<Text>();
        texts.Coin = new GameObject("Coin Text").AddComponent<Text>();
        // With nothing saved GetInt gives 0, so both texts are expected to read "0".
        hud.SendMessage("Update");
        Assert.Equal(("0", "0"), (texts.Enemy.text, texts.Coin.text));
        // The kill total is read from "killednot" and the coin total from "Coinnot".
        PlayerPrefs.SetInt("killednot", 2);
        PlayerPrefs.SetInt("Coinnot", 7);
        hud.SendMessage("Update");
        Assert.Equal(("2", "7"), (texts.Enemy.text, texts.Coin.text));
    }
}
