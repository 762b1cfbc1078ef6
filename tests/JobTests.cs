/*
 * Drives the scene scripts through Program's helpers and checks which objects are active
 * afterwards. xUnit builds a new instance per test, so the constructor rebuilds the shared static
 * scene each time. Checks after 8 and 9 frames pin a timed change between 2 s and 2.25 s.
 */
using UnityEngine;
using Xunit;
using static Program;

public class JobTests {
    public JobTests() { Build(); }
    static void On(string names) {
        // A leading minus expects the object inactive, e.g. -Truck.
        foreach (var n in names.Split()) Assert.Equal(n[0] != '-', Get(n.TrimStart('-')).activeSelf);
    }

    [Fact]
    public void TruckKillsWolf() {
        var wolf = Get("wolf").GetComponent<Animation>();
        Forwrd.abc = true;
        Collide("wolf", "lion");
        Assert.True(Forwrd.abc && wolf.playing == null);
        Collide("wolf", "truck");
        Assert.True(!Forwrd.abc && Get("jeep").GetComponent<Rigidbody>().isKinematic && wolf.playing == "4LegsDeath" && !wolf.gameObject.GetComponent<BoxCollider>().enabled);
        Frames(8);
        On("normalcanvas -Truck");
        Frames(1);
        On("-normalcanvas stdestination Array -shooting Truck rcccanvas");
        Assert.Null(wolf.playing);
    }

    [Fact]
    public void LionMeetsCheetah() {
        Trigger("chetah", "truck");
        On("normalcanvas truck");
        Trigger("chetah", "lion");
        On("-normalcanvas");
        Assert.Equal(0.19f, Get("chetah").GetComponent<CharacterController>().radius);
        Frames(8);
        On("truck -truck2");
        Frames(1);
        On("-truck truck2 -shooting aftershooting rcccanvas");
    }

    [Fact]
    public void TruckAtGateStopsTime() {
        Trigger("gate", "lion");
        Assert.True(Time.timeScale == 1 && !AudioListener.pause);
        On("-Okpanel");
        Trigger("gate", "truck");
        Assert.True(AudioListener.pause && Time.timeScale == 0);
        On("Okpanel");
        Collide("wolf", "truck");
        // At timeScale 0 deltaTime is 0, so 20 frames leave the state that 9 frames move on in
        // TruckKillsWolf.
        Frames(20);
        On("normalcanvas -Truck");
    }

    [Fact]
    public void OkButtonResumes() {
        // Build does not reset this static flag, so it is cleared first to show OKbtn sets it.
        dosrakitara.abc = false;
        Trigger("gate", "truck");
        Get("gate").SendMessage("OKbtn");
        Assert.True(!AudioListener.pause && Time.timeScale == 1 && dosrakitara.abc);
        On("-Okpanel -array -phalawolf dosrawolf array1");
    }
}
