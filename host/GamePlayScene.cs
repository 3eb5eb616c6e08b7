// The GamePlay scene, built in code with blank placeholders for the art. The camera stands at
// z -20 behind the draggable aim (z 0, looking along +z); the bottles stand in a row at z 20, bottle
// k at x = -17 + 2k, its cap at y -1 and its body below it at y -3; a wall on the SceneObject layer
// stands behind them. One world unit at the aim is 15 pixels: world (x, y) is screen (400 + 15x, 300 + 15y).
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>Bottles in each level, as LEVEL_CONTENT counts them.</summary>
    static readonly int[] Targets = { 4, 7, 6, 6, 5, 10, 8, 12, 10, 9, 7, 13, 9, 8, 10, 14, 7, 8, 12, 14, 14, 9, 12, 18, 18,
        8, 18, 16, 16, 16, 12, 12, 14, 17, 9, 10, 18, 16, 12, 9, 12, 15, 14, 10, 12, 18, 16, 16, 15, 18 };

    /// <summary>The bottle bodies DrawRay knows, one name for each bottle of a level.</summary>
    static readonly string[] BottleNames = { "Amare", "Baileys", "Becherovka", "Beefeater", "cahlua", "chivasRegal", "cointreau",
        "Curacao", "Havana_Club", "Jack_Daniel`s", "Jagermeister", "Jameson", "Line01", "Malibu", "martel", "Olmeca", "pernod", "Sambuka" };

    static readonly string[] Particles = { "SmokeParticle", "ParticleBlue", "ParticleGreen", "ParticleOrange", "ParticleYellow", "ParticlePlus10", "ParticlePlus50" };

    static void GamePlayPrefabs()
    {
        foreach (var name in new[] { "Bullet", "BulletWithCam" })
        {
            var bullet = Prefab(name, typeof(Collider), typeof(BulletMove), typeof(BulletRotation));
            bullet.tag = "Bullet";
            bullet.GetComponent<Collider>().size = new Vector3(0.5f, 0.5f, 0.5f);
        }
        foreach (var name in Particles) Prefab(name, typeof(DestroyParticle));
        Prefab("bulletMark");
        Prefab("Parachute", typeof(MoveParachute));
        // The spawners' bottles use names no bottle of levels 26 and 44 uses, so DrawRay finds the one shot.
        for (int i = 0; i < 6; i++)
        {
            var holder = new GameObject("MovingBottle" + i);
            holder.AddComponent(i < 3 ? typeof(MovingBottleRight) : typeof(MovingBottleLeft));
            Bottle(BottleNames[12 + i], Vector3.zero, holder);
            Engine.MakePrefab(holder);
            prefabs[holder.name] = holder;
        }
    }

    static void GamePlay()
    {
        Scripts(typeof(GameManager), typeof(MultiLanguageGamePlay), typeof(PlayStopAnimation), typeof(DirectionLight));
        var camera = Obj("Main Camera", null, typeof(Camera));
        camera.tag = "MainCamera";
        camera.GetComponent<Camera>().fieldOfView = 90;
        camera.transform.position = new Vector3(0, 0, -20);

        var aim = Obj("Aim", null, typeof(Collider), typeof(DrageLevel), typeof(DrawRay));
        aim.tag = "Draggable";
        aim.transform.position = new Vector3(0, 4, 0);
        Obj("FireAimPoint", aim);
        for (int i = 0; i < 7; i++)
        {
            Obj("BulletFirePoint" + i, aim).transform.localPosition = new Vector3(0, 0, 1);
            Obj("Guns" + i, null);
        }

        var wall = Obj("Wall", null, typeof(Collider), typeof(CreateBulletMark));
        wall.layer = LayerMask.NameToLayer("SceneObject");
        wall.transform.position = new Vector3(0, 0, 35);
        wall.GetComponent<Collider>().size = new Vector3(80, 40, 10);
        wall.GetComponent<CreateBulletMark>().bulletMark = prefabs["bulletMark"];
        Obj("FireButton", null, typeof(Button), typeof(Image), typeof(ButtonEffect));

        var manager = named["GameManager"].GetComponent<GameManager>();
        manager.Bullet = prefabs["Bullet"];
        manager.BulletWithCam = prefabs["BulletWithCam"];
        manager.SmokeParticle = prefabs["SmokeParticle"];
        manager.Levels = Enumerable.Range(0, 50).Select(Level).ToArray();
        var drawRay = aim.GetComponent<DrawRay>();
        drawRay.Bullet = prefabs["Bullet"];
        drawRay.brockenSound = prefabs["GlassBrokenAudio"];
        foreach (var field in typeof(DrawRay).GetFields().Where(f => f.Name.StartsWith("Particle")))
            field.SetValue(drawRay, prefabs[field.Name]);
        Fill();

        Within("LevelObjectivePanel", "ObjTargetText", "ObjBulletText", "ObjTimeText", "Target", "Bullet", "Time", "Play", "LevelObjective");
        Within("pausePanel", "Resume", "Retry", "Home", "Pause");
        Within("LevelCompletePanel", "CompleteScore", "CompleteTotalScore", "ScoreLevelComp", "TotalScoreLevelComp", "NextLevelLevelComp",
            "MoreGamesLevelComp", "LevelCompleted");
        Within("LevelFailPanel", "FailScore", "FailTotalScore", "ScoreLevelFail", "TotalScoreLevelFail", "RetryLevelFail",
            "ContinueLevelFail", "HomeLevelFail", "LevelFailed");
        Off("pausePanel", "LevelCompletePanel", "LevelFailPanel");
        for (int i = 0; i < 7; i++) Off("Guns" + i, "BulletFirePoint" + i);
    }

    /// <summary>A level: its bottles in a row, and the moving scenery GameManager drives in it.</summary>
    static GameObject Level(int index)
    {
        int number = index + 1;
        var level = Obj("Level" + number, null);
        var bottles = Enumerable.Range(0, Targets[index]).Select(k => Bottle(BottleNames[k], new Vector3(-17 + 2 * k, -1, 20), level)).ToArray();
        if (number == 14 || number == 44)
            Mover<CreateParachute>(level, "CreateParachute", new Vector3(0, 12, 20)).Parachute = prefabs["Parachute"];
        if (number == 22)
            foreach (var x in new[] { -10, 10 })
            {
                var tyre = Mover<MovingTyre>(level, "Tyre", new Vector3(x, -8, 20));
                tyre.TryeMoveSpeed = 5;
                tyre.TryeRotateSpeed = 180;
            }
        if (number == 26 || number == 44)
        {
            var rotation = Quaternion.Euler(0, 0, 180);
            var left = Mover<CreateBottleLeft>(level, "CreateBottleLeft", new Vector3(-10, 12, 20));
            left.transform.rotation = rotation;
            left.bottle = Enumerable.Range(0, 3).Select(i => prefabs["MovingBottle" + i]).ToArray();
            var right = Mover<CreateBottleRight>(level, "CreateBottleRight", new Vector3(10, 12, 20));
            right.transform.rotation = rotation;
            right.bottle = Enumerable.Range(3, 3).Select(i => prefabs["MovingBottle" + i]).ToArray();
        }
        if (number == 46)
        {
            var groups = Mover<ActiveTeruFalse>(level, "BottleGroups", Vector3.zero);
            groups.bottleGroup1 = bottles.Take(6).ToArray();
            groups.bottleGroup2 = bottles.Skip(6).Take(6).ToArray();
            groups.bottleGroup3 = bottles.Skip(12).Take(6).ToArray();
        }
        if (number == 16) Mover<RotateObject>(level, "Stick", new Vector3(0, 8, 20)).RotationSpeed = 90;
        if (number == 30)
        {
            Mover<MoveShip>(level, "Ship", new Vector3(0, 8, 25)).moveSpeed = 2;
            Mover<MovingWater>(level, "Water", new Vector3(0, -12, 20), typeof(Renderer));
        }
        level.SetActive(false);
        return level;
    }

    static T Mover<T>(GameObject level, string name, Vector3 position, params Type[] others) where T : Component
    {
        var go = Obj(name, level, others.Append(typeof(T)).ToArray());
        go.transform.position = position;
        return go.GetComponent<T>();
    }

    /// <summary>
    /// A bottle: an object named after it holds the cap (BottleAnimPoint), which holds the body of
    /// the same name. A cap shot removes the cap with the body; a body shot removes the bottle that
    /// GameObject.Find meets first under that name, the holder, so either breaks the whole bottle once.
    /// </summary>
    static GameObject Bottle(string body, Vector3 capPosition, GameObject parent)
    {
        var bottle = new GameObject(body);
        bottle.transform.SetParent(parent.transform);
        bottle.transform.position = capPosition;
        var cap = new GameObject("BottleAnimPoint");
        cap.transform.SetParent(bottle.transform);
        cap.transform.localPosition = Vector3.zero;
        cap.AddComponent<Collider>().size = Vector3.one;
        var destroy = cap.AddComponent<DestroyBottle>();
        destroy.particle = prefabs["ParticleOrange"];
        destroy.particlePlus50 = prefabs["ParticlePlus50"];
        destroy.brockenSound = prefabs["GlassBrokenAudio"];
        var glass = new GameObject(body);
        glass.AddComponent<Collider>().size = new Vector3(1.5f, 3, 1);
        glass.transform.SetParent(cap.transform);
        glass.transform.localPosition = new Vector3(0, -2, 0);
        return bottle;
    }
}
