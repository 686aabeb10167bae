using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class AnimalTests : GameTest
{
    [Fact]
    public void Bear_RoarsInALoopThenChargesTheCarAndClaws()
    {
        // Run rounds seconds to frames, so the checks fall at 126, 276 and 432 frames (2.1, 4.6
        // and 7.2 s): roar, then idle, then roar again, with time set to 5.
        BearAttacktocar.ischecked = false;
        var walk = Script<BearWalktoRoar>();
        walk.time = 5;
        walk.speed = 2;
        walk.target.position = new Vector3(0, 0, 10);
        walk.Looktocar.position = new Vector3(5, 0, 0);
        var bear = walk.bear.AddComponent<Animation>();
        Engine.Run(2.1f);
        Assert.True(bear.IsPlaying("2LegsRoar"));
        AssertShown(walk, "bearRoarSound");
        Engine.Run(2.5f);
        Assert.True(bear.IsPlaying("idle4Legs"));
        AssertShown(walk, "", "bearRoarSound");
        Engine.Run(2.6f);
        Assert.True(bear.IsPlaying("2LegsRoar"));

        var attack = new GameObject("BearAttack").AddComponent<BearAttacktocar>();
        attack.bear1 = walk.bear;
        var car = Tagged("car");
        attack.gameObject.SendMessage("OnTriggerEnter", Tagged("rock"));
        Assert.False(BearAttacktocar.ischecked);
        attack.gameObject.SendMessage("OnTriggerEnter", car);
        Assert.True(BearAttacktocar.ischecked);
        Assert.True(bear.IsPlaying("run"));
        // At speed 2, 60 frames of 1/60 s carry the bear 2 units toward the target at (0,0,10),
        // and from (0,0,2) the marker at (5,0,0) lies along (5,0,-2).
        Engine.Run(1);
        AssertNear(new Vector3(0, 0, 2), walk.transform.position);
        AssertNear(new Vector3(5, 0, -2).normalized, walk.transform.forward);
        // At speed 1000 one frame covers about 16.7 units, more than the 8 units left, so the bear
        // should land exactly on the target.
        walk.speed = 1000;
        Frame();
        AssertNear(walk.target.position, walk.transform.position);

        walk.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = car.gameObject });
        Assert.True(bear.IsPlaying("2LegsClawsAttackL"));
        AssertShown(walk, "bearAttackSound");
        walk.gameObject.SendMessage("OnCollisionExit", new Collision { gameObject = car.gameObject });
        Assert.True(bear.IsPlaying("run"));
        AssertShown(walk, "", "bearAttackSound");
    }

    [Fact]
    public void Elephant_AmblesToTheCarAndAttacksWhileTheCarIsNear()
    {
        ElephantAttacktocar.ischecked = false;
        var walk = Script<ElephantWalktoEat>();
        walk.speed = 2;
        walk.target.position = new Vector3(0, 0, 10);
        walk.Looktocar.position = new Vector3(5, 0, 0);
        var elephant = walk.elephant.AddComponent<Animation>();
        var attack = new GameObject("ElephantAttack").AddComponent<ElephantAttacktocar>();
        attack.elephant = walk.elephant;
        var car = Tagged("car");
        attack.gameObject.SendMessage("OnTriggerEnter", Tagged("rock"));
        // Only the rock has entered, so after a second the elephant is still at the origin; it
        // should walk only once the car enters.
        Engine.Run(1);
        Assert.False(ElephantAttacktocar.ischecked);
        AssertNear(new Vector3(0, 0, 0), walk.transform.position);
        attack.gameObject.SendMessage("OnTriggerEnter", car);
        Assert.True(elephant.IsPlaying("amble"));
        Engine.Run(1);
        AssertNear(new Vector3(0, 0, 2), walk.transform.position);
        AssertNear(new Vector3(5, 0, -2).normalized, walk.transform.forward);

        // Hidden first so that the check below can see the trigger show it.
        walk.elephantAttackSound.SetActive(false);
        walk.gameObject.SendMessage("OnTriggerEnter", car);
        Assert.True(elephant.IsPlaying("TuskComboAttack"));
        AssertShown(walk, "elephantAttackSound");
        walk.gameObject.SendMessage("OnTriggerExit", car);
        Assert.True(elephant.IsPlaying("amble"));
        AssertShown(walk, "", "elephantAttackSound");
    }

    [Fact]
    public void Crocodile_BitesThenSwimsInALoop()
    {
        var swim = Script<CrocodileSwimtolowbite>();
        swim.time = 5;
        var crocodile = swim.crocodile.AddComponent<Animation>();
        // Hidden first for the same reason; the checks fall at 2.1, 4.6 and 5.1 s.
        swim.crocodileSound.SetActive(false);
        Engine.Run(2.1f);
        Assert.True(crocodile.IsPlaying("biteLow"));
        AssertShown(swim, "crocodilebiteSound", "crocodileSound");
        Engine.Run(2.5f);
        Assert.True(crocodile.IsPlaying("swim"));
        AssertShown(swim, "", "crocodilebiteSound crocodileSound");
        Engine.Run(0.5f);
        AssertShown(swim, "crocodileSound");
    }

    [Fact]
    public void LionAndWolf_SetTheirFlagOnlyWhenTheCarEnters()
    {
        LionAttacktocar.ischecked = WolfAttacktocar.ischecked = false;
        var lion = new GameObject("Lion");
        lion.AddComponent<LionAttacktocar>();
        var wolf = new GameObject("Wolf");
        wolf.AddComponent<WolfAttacktocar>();
        lion.SendMessage("OnTriggerEnter", Tagged("rock"));
        wolf.SendMessage("OnTriggerEnter", Tagged("rock"));
        Assert.False(LionAttacktocar.ischecked || WolfAttacktocar.ischecked);
        lion.SendMessage("OnTriggerEnter", Tagged("car"));
        Assert.True(LionAttacktocar.ischecked);
        wolf.SendMessage("OnTriggerEnter", Tagged("car"));
        Assert.True(WolfAttacktocar.ischecked);
    }

    [Fact]
    public void LevelColliders_FollowTheirLevel()
    {
        var colliders = Script<AnimalColliderOnOff>();
        var levelOf = new Dictionary<GameObject, GameObject>();
        GameObject level = null;
        // Each collider field is paired with the level field last seen before it, so the pairing
        // depends on GetFields listing fields in declaration order.
        foreach (var field in typeof(AnimalColliderOnOff).GetFields())
        {
            var value = (GameObject)field.GetValue(colliders);
            if (field.Name.StartsWith("level"))
                level = value;
            else
                levelOf[value] = level;
        }
        var levels = levelOf.Values.Distinct().ToArray();
        // The first, third and every other level start active. The second pass flips them all, so
        // each collider is checked both on and off.
        for (var i = 0; i < levels.Length; i++)
            levels[i].SetActive(i % 2 == 0);
        for (var pass = 0; pass < 2; pass++)
        {
            Frame();
            foreach (var pair in levelOf)
                Assert.Equal(pair.Value.activeSelf, pair.Key.activeSelf);
            foreach (var each in levels)
                each.SetActive(!each.activeSelf);
        }
    }

    [Fact]
    public void Arrow_PointsAtTheLowestActiveLevelsMarker()
    {
        var arrow = Script<ArrowHandle>();
        // With level 1 off, level 2 is the lowest active level. Its marker at (10,0,0), seen from
        // the origin, gives forward (1,0,0); level 3's marker lies elsewhere so that the two can
        // be told apart.
        arrow.level1.SetActive(false);
        arrow.level2Effect.position = new Vector3(10, 0, 0);
        arrow.level3Effect.position = new Vector3(0, 10, 10);
        Frame();
        AssertNear(new Vector3(1, 0, 0), arrow.transform.forward);
    }

    [Fact]
    public void Arrow_WithNoLevelActive_KeepsItsDirection()
    {
        var arrow = Script<ArrowHandle>();
        for (var n = 1; n <= 20; n++)
            Field<GameObject>(arrow, "level" + n).SetActive(false);
        // The arrow first faces +x, and with all 20 levels off it must still face +x after a
        // frame.
        arrow.transform.rotation = Quaternion.LookRotation(new Vector3(1, 0, 0), Vector3.up);
        Frame();
        AssertNear(new Vector3(1, 0, 0), arrow.transform.forward);
    }

    [Fact]
    public void Dot_ShowsAFrameAfterStartThenBlinksEveryHalfSecond()
    {
        var blink = Script<DotOnOff>();
        blink.dot.SetActive(false);
        Frame();
        AssertShown(blink, "", "dot");
        Frame();
        AssertShown(blink, "dot");
        // In frames, Run turns 0.4, 0.2, 0.3 and 0.2 s into 24, 12, 18 and 12. So the dot is shown
        // at frame 26, hidden at 38 and 56, and shown again at 68.
        Engine.Run(0.4f);
        AssertShown(blink, "dot");
        Engine.Run(0.2f);
        AssertShown(blink, "", "dot");
        Engine.Run(0.3f);
        AssertShown(blink, "", "dot");
        Engine.Run(0.2f);
        AssertShown(blink, "dot");
    }
}
