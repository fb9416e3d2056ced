// The prefabs the game scenes share: cans, boxes, balls, signs and effects. Missing art is a blank
// placeholder: objects with no mesh.
using UnityEngine;
using static Kit;

public static partial class Scenes
{
    /// <summary>
    /// Wraps a bare object holding only a ParticleRenderer in a prefab. RedCan passes the explosion
    /// as that component and the sparks as the whole object.
    /// </summary>
    private static GameObject Effect(string name)
    {
        return Engine.Prefab(() => { GameObject fx = Obj(name); fx.Add<ParticleRenderer>(); return fx; });
    }

    /// <summary>The hit sounds and smoke of ContactToCanAndExterior or its duet twin.</summary>
    private static void HitReaction(GameObject go, bool duet, GameObject smoke)
    {
        go.Add<AudioSource>();
        // Both contact scripts get one AudioSource on the object and the same name-value pairs.
        // The smoke goes in as its Transform, not as the GameObject.
        object[] fields = { "smokePrefab", smoke.transform, "hitCanSound1", Clip("HitCan1"), "hitCanSound2", Clip("HitCan2"),
            "hitCanSound3", Clip("HitCan3"), "hitWallSound", Clip("HitWall") };
        if (duet) go.Add<ContactToCanAndExteriorDuet>().Set(fields);
        else go.Add<ContactToCanAndExterior>().Set(fields);
    }

    /// <summary>
    /// Shared by Can and Box: a tagged object with a Rigidbody and a box collider of the given
    /// size, 2 by 3.5 by 2 for a can and 1 by 1 by 1 for a box.
    /// </summary>
    private static GameObject Body(string name, string tag, Vector3 size)
    {
        GameObject go = Obj(name, tag: tag);
        go.Add<BoxCollider>().size = size;
        go.Add<Rigidbody>();
        return go;
    }

    private static GameObject Can(string name, bool duet, GameObject smoke, bool networked = false)
    {
        return Engine.Prefab(() =>
        {
            // The Can tag is what the catch areas score and what CanMovingDef looks for.
            GameObject can = Body(name, "Can", new Vector3(2, 3.5f, 2));
            HitReaction(can, duet, smoke);
            if (duet)
            {
                // Duet cans carry an aim sprite child that starts inactive and is handed to
                // ShowAimSpriteInCan under the field name aimSprite.
                GameObject aim = Obj("AimSprite", can, active: false);
                aim.Add<UISprite>().spriteName = "Aim";
                aim.Add<AimObject>();
                can.Add<ShowAimSpriteInCan>().Set("aimSprite", aim);
            }
            if (networked)
            {
                // Networked bodies get a NetworkView and CansAndBallsSync, as Box and Ball do.
                can.Add<NetworkView>();
                can.Add<CansAndBallsSync>();
            }
            return can;
        });
    }

    /// <summary>A red can that explodes, with its whole and burst models as two renderer children.</summary>
    private static GameObject RedCan(string name, bool duet, GameObject smoke, bool networked = false)
    {
        GameObject can = Can(name, duet, smoke, networked);
        // The whole and burst models are built as children of the finished can, each through its
        // own Engine.Prefab call. The burst renderer starts disabled, so only the whole model is
        // drawn at first.
        GameObject whole = Engine.Prefab(() => Obj("RedCanModel", can));
        whole.Add<Renderer>();
        GameObject burst = Engine.Prefab(() => Obj("ExplodedRedCanModel", can));
        burst.Add<Renderer>().enabled = false;
        object[] fields = { "redCan", whole, "explodedRedCan", burst, "exposionPrefab", Effect("Explosion").GetComponent<ParticleRenderer>(),
            "sparksPrefab", Effect("Sparks"), "explSound", Clip("Explosion") };
        // A networked red can gets the duel script and any other red can gets the duet script,
        // whatever duet says; both receive the same pairs.
        if (networked) can.Add<ExplosionCanScriptTinShotDuel>().Set(fields);
        else can.Add<ExplosionCanScriptDuet>().Set(fields);
        return can;
    }

    private static GameObject Box(string name, bool duet, GameObject smoke, bool networked = false)
    {
        return Engine.Prefab(() =>
        {
            // The catch areas remove WoodBox bodies without scoring them.
            GameObject box = Body(name, "WoodBox", new Vector3(1, 1, 1));
            HitReaction(box, duet, smoke);
            Obj("BoxModel", box).Add<Renderer>();
            if (networked)
            {
                box.Add<NetworkView>();
                box.Add<CansAndBallsSync>();
            }
            return box;
        });
    }

    private static GameObject Ball(string name, bool networked = false)
    {
        return Engine.Prefab(() =>
        {
            GameObject ball = Obj(name, tag: "Ball");
            ball.Add<SphereCollider>().radius = 0.5f;
            ball.Add<Rigidbody>();
            // The throw controllers look up StayBallAtLevelBugTinShotDuel on the ball they hit and
            // write its startShootTime, so every ball needs it.
            ball.Add<StayBallAtLevelBugTinShotDuel>();
            if (networked)
            {
                ball.Add<NetworkView>();
                ball.Add<CansAndBallsSync>();
            }
            return ball;
        });
    }

    /// <summary>A hint sign that a hit knocks over and puts back.</summary>
    private static GameObject Sign(string name, float x, float y, float z)
    {
        GameObject sign = Obj(name).At(x, y, z);
        sign.Add<BoxCollider>().size = new Vector3(2, 2, 0.2f);
        // The sign starts kinematic, so gravity and contacts do not move it.
        sign.Add<Rigidbody>().isKinematic = true;
        sign.Add<AudioSource>();
        sign.Add<SignRigidbodyActivator>().Set("hitSound", Clip("HitSign"));
        return sign;
    }

    /// <summary>The catch area under the cans.</summary>
    private static GameObject CatchArea(string name)
    {
        // Centred at (0, -12, 75), the 80 by 2 by 40 box covers x from -40 to 40, y from -13 to
        // -11 and z from 55 to 95.
        GameObject area = Obj(name).At(0, -12, 75);
        area.Add<BoxCollider>().size = new Vector3(80, 2, 40);
        return area;
    }

    private static GameObject Camera(string name, string tag)
    {
        GameObject cam = Obj(name, tag: tag).At(0, 4.34234f, 0);
        cam.Add<Camera>();
        cam.Add<AudioSource>();
        return cam;
    }

    /// <summary>The in-game sound button with its two icons, child 0 on and child 1 off, and the pause screen.</summary>
    private static void SoundAndPause(GameObject root)
    {
        GameObject soundButton = Obj("SoundButton", root);
        // The order of these two calls makes the on icon child 0 and the off icon child 1.
        Sprite("SoundOnIcon", soundButton, "SoundOn");
        Sprite("SoundOffIcon", soundButton, "SoundOff");
        soundButton.Add<SoundBtnScript>();
        // GUIController is made with no parent, outside root.
        Obj("GUIController").Add<GUIController>();
        Sprite("BlackPauseScreen", root, "BlackScreen");
    }
}
