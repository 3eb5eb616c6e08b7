/*
 * Casts a ray each frame along this object's forward axis and turns what it strikes into shared
 * game state. A hit on the object named BottleAnimPoint sets the cap flag. A hit on one of a fixed
 * list of bottle names sets the body flag and can score that bottle, but only when the cap flag is
 * clear and GameManager shows no shot in progress, no failure and no completion. Scoring spawns
 * particles and a sound, sets GameManager.fire, lowers BottleValue, adds 10 coins and 10 to the
 * saved TotalScore, and destroys the bullet and the bottle. Any other hit, or no hit, clears both
 * public static flags, which other scripts can read.
 */
using UnityEngine;

public class DrawRay : MonoBehaviour
{

  /// <summary>
  /// Static, so one pair of flags is shared by every instance and by any script that reads them.
  /// Only the else branches at the end of LateUpdate clear them. A body hit never clears the cap
  /// flag, and a cap hit never clears the body flag.
  /// </summary>
  public static bool bottleCollideCap = false, bottleCollideBody = false;

  /// <summary>
  /// Holds the result of the latest raycast in this frame; the second raycast in the else-if
  /// overwrites it before the name checks read it.
  /// </summary>
  public RaycastHit hit;

  /// <summary>
  /// Prefabs spawned on a scoring hit: a coloured burst chosen by bottle name, the +10 marker, and
  /// the sound object.
  /// </summary>
  public GameObject ParticleBlue, ParticleGreen, ParticleOrange, ParticleYellow, ParticlePlus10, ParticlePlus50,
    brockenSound, Bullet;

  // Start is called before the first frame update
  void Start()
  {

  }

  // LateUpdate is called once per frame
  void LateUpdate()
  {

    // The factor of 200 only lengthens the debug line drawn below. The raycasts pass no maximum
    // distance, so they reach as far as the default allows, whatever the vector's length.
    Vector3 fwd = transform.TransformDirection(Vector3.forward) * 200;
    // Draws the ray in the Scene view for one frame only, so it is redrawn every LateUpdate; it
    // has no effect on what the raycast hits.
    Debug.DrawRay(transform.position, fwd, Color.green);

    // Only the first collider along the ray is tested, so a bottle behind another collider cannot
    // be scored while that collider blocks it.
    if (Physics.Raycast(transform.position, fwd, out hit))
    {

      // The match is on the exact GameObject name, so renaming this object in the scene stops the
      // cap check from working.
      if (hit.collider.gameObject.name == "BottleAnimPoint")
      {
        // Sets the cap flag and leaves bottleCollideBody as it was, so a body flag set on an
        // earlier frame survives while the ray rests on the cap.
        bottleCollideCap = true;
      }
      else if (Physics.Raycast(transform.position, fwd, out hit))
      {
        // The else-if repeats the first raycast with the same origin and direction in the same
        // frame, so it refills hit with the same collider. This exact-name list decides whether
        // the hit counts as a bottle body; a bottle whose name is not listed here falls through to
        // the reset below.
        if (hit.collider.gameObject.name == "Amare"
          || hit.collider.gameObject.name == "Baileys" ||
          hit.collider.gameObject.name == "Becherovka" ||
          hit.collider.gameObject.name == "Beefeater" ||
          hit.collider.gameObject.name == "cahlua" ||
          hit.collider.gameObject.name == "chivasRegal" ||
          hit.collider.gameObject.name == "cointreau" || hit.collider.gameObject.name == "Curacao" ||
          hit.collider.gameObject.name == "Havana_Club" ||
          hit.collider.gameObject.name == "Jack_Daniel`s" || hit.collider.gameObject.name == "Jagermeister" ||
          hit.collider.gameObject.name == "Jameson" ||
          hit.collider.gameObject.name == "Line01" || hit.collider.gameObject.name == "Malibu" ||
          hit.collider.gameObject.name == "martel" ||
          hit.collider.gameObject.name == "Olmeca" ||
          hit.collider.gameObject.name == "pernod" || hit.collider.gameObject.name == "Sambuka")
        {
          // Set for any listed name, even when the scoring conditions below fail. For example, the
          // ray still flags the body after GameManager.fire is already true.
          bottleCollideBody = true;

          // Only the block whose name equals the hit runs, and its conditions must all hold. The
          // cap flag is cleared only when the ray hits an unlisted object or nothing. If the ray
          // moves straight from BottleAnimPoint onto a bottle, the flag is still true and no score
          // is given. Scoring resumes only after a frame in which the ray has left both.
          if (hit.collider.gameObject.name == "Amare" && bottleCollideCap == false && GameManager.fire == false && GameManager.LevelFail == false
            && GameManager.LevelComplete == false)
          {

            // Each GameObject.Find looks up the first active object with that name, which may not
            // be hit.collider.gameObject if several share it. Both particles are placed at the
            // found bottle's position and rotation.
            Instantiate(ParticleOrange, GameObject.Find("Amare").transform.position, GameObject.Find("Amare").transform.rotation);
            Instantiate(ParticlePlus10, GameObject.Find("Amare").transform.position, GameObject.Find("Amare").transform.rotation);
            // The sound prefab is placed at this object's transform, the ray's origin, not at the
            // bottle.
            Instantiate(brockenSound, transform.position, transform.rotation);


            // Every scoring block requires fire to be false, so setting it here stops any further
            // bottle from scoring until fire is false again. It also keeps the later blocks in
            // this same frame from running.
            GameManager.fire = true;

            // Keeps the counter from going below zero: 3 becomes 2, and 0 stays 0.
            if (GameManager.BottleValue > 0)
              GameManager.BottleValue--;

            // CoinValue is the in-session count; the line below adds the same 10 to the stored
            // total.
            GameManager.CoinValue += 10;
            // PlayerPrefs.GetInt returns 0 for a missing key, so the first score writes 10. A
            // stored 40 becomes 50. The value is kept across sessions by PlayerPrefs.
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 10);

            // Destroy is deferred until the end of the frame. The hit collider's name stays
            // readable for the remaining checks in this LateUpdate.
            Destroy(GameObject.Find("Bullet"));
            // Removes the bottle found by name. That object's collider then drops out of later
            // raycasts, so the ray cannot score it again.
            Destroy(GameObject.Find("Amare"));
          }

          // Same sequence as the Amare block. Only the bottle name and the burst prefab differ:
          // orange for Amare, Baileys, Jack_Daniel`s, martel and pernod; blue for Becherovka,
          // chivasRegal and Line01; green for Jagermeister and Sambuka; yellow for the rest.
          if (hit.collider.gameObject.name == "Baileys" && bottleCollideCap == false && GameManager.fire == false && GameManager.LevelFail == false
            && GameManager.LevelComplete == false)
          {
            Instantiate(ParticleOrange, GameObject.Find("Baileys").transform.position, GameObject.Find("Baileys").transform.rotation);
            Instantiate(ParticlePlus10, GameObject.Find("Baileys").transform.position, GameObject.Find("Baileys").transform.rotation);
            Instantiate(brockenSound, transform.position, transform.rotation);


            GameManager.fire = true;

            if (GameManager.BottleValue > 0)
              GameManager.BottleValue--;

            GameManager.CoinValue += 10;
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 10);
            Destroy(GameObject.Find("Bullet"));
            Destroy(GameObject.Find("Baileys"));
          }

          // Becherovka takes the blue burst; the points, counters and destruction are identical to
          // the blocks above.
          if (hit.collider.gameObject.name == "Becherovka" && bottleCollideCap == false && GameManager.fire == false && GameManager.LevelFail == false
            && GameManager.LevelComplete == false)
          {
            Instantiate(ParticleBlue, GameObject.Find("Becherovka").transform.position, GameObject.Find("Becherovka").transform.rotation);
            Instantiate(ParticlePlus10, GameObject.Find("Becherovka").transform.position, GameObject.Find("Becherovka").transform.rotation);
            Instantiate(brockenSound, transform.position, transform.rotation);

            GameManager.fire = true;

            if (GameManager.BottleValue > 0)
              GameManager.BottleValue--;

            GameManager.CoinValue += 10;
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 10);
            Destroy(GameObject.Find("Bullet"));
            Destroy(GameObject.Find("Becherovka"));
          }

          // Beefeater is the first of the yellow-burst bottles; the scoring conditions are
          // unchanged.
          if (hit.collider.gameObject.name == "Beefeater" && bottleCollideCap == false && GameManager.fire == false && GameManager.LevelFail == false
            && GameManager.LevelComplete == false)
          {
            Instantiate(ParticleYellow, GameObject.Find("Beefeater").transform.position, GameObject.Find("Beefeater").transform.rotation);
            Instantiate(ParticlePlus10, GameObject.Find("Beefeater").transform.position, GameObject.Find("Beefeater").transform.rotation);
            Instantiate(brockenSound, transform.position, transform.rotation);

            GameManager.fire = true;

            if (GameManager.BottleValue > 0)
              GameManager.BottleValue--;

            GameManager.CoinValue += 10;
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 10);
            Destroy(GameObject.Find("Bullet"));
            Destroy(GameObject.Find("Beefeater"));
          }

          if (hit.collider.gameObject.name == "cahlua" && bottleCollideCap == false && GameManager.fire == false && GameManager.LevelFail == false
            && GameManager.LevelComplete == false)
          {
            Instantiate(ParticleYellow, GameObject.Find("cahlua").transform.position, GameObject.Find("cahlua").transform.rotation);
            Instantiate(ParticlePlus10, GameObject.Find("cahlua").transform.position, GameObject.Find("cahlua").transform.rotation);
            Instantiate(brockenSound, transform.position, transform.rotation);

            GameManager.fire = true;

            if (GameManager.BottleValue > 0)
              GameManager.BottleValue--;

            GameManager.CoinValue += 10;
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 10);
            Destroy(GameObject.Find("Bullet"));
            Destroy(GameObject.Find("cahlua"));
          }

          if (hit.collider.gameObject.name == "chivasRegal" && bottleCollideCap == false && GameManager.fire == false && GameManager.LevelFail == false
            && GameManager.LevelComplete == false)
          {
            Instantiate(ParticleBlue, GameObject.Find("chivasRegal").transform.position, GameObject.Find("chivasRegal").transform.rotation);
            Instantiate(ParticlePlus10, GameObject.Find("chivasRegal").transform.position, GameObject.Find("chivasRegal").transform.rotation);
            Instantiate(brockenSound, transform.position, transform.rotation);

            GameManager.fire = true;

            if (GameManager.BottleValue > 0)
              GameManager.BottleValue--;

            GameManager.CoinValue += 10;
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 10);
            Destroy(GameObject.Find("Bullet"));
            Destroy(GameObject.Find("chivasRegal"));
          }

          if (hit.collider.gameObject.name == "cointreau" && bottleCollideCap == false && GameManager.fire == false && GameManager.LevelFail == false
            && GameManager.LevelComplete == false)
          {
            Instantiate(ParticleYellow, GameObject.Find("cointreau").transform.position, GameObject.Find("cointreau").transform.rotation);
            Instantiate(ParticlePlus10, GameObject.Find("cointreau").transform.position, GameObject.Find("cointreau").transform.rotation);
            Instantiate(brockenSound, transform.position, transform.rotation);

            GameManager.fire = true;

            if (GameManager.BottleValue > 0)
              GameManager.BottleValue--;

            GameManager.CoinValue += 10;
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 10);
            Destroy(GameObject.Find("Bullet"));
            Destroy(GameObject.Find("cointreau"));
          }

          if (hit.collider.gameObject.name == "Curacao" && bottleCollideCap == false && GameManager.fire == false && GameManager.LevelFail == false
            && GameManager.LevelComplete == false)
          {
            Instantiate(ParticleYellow, GameObject.Find("Curacao").transform.position, GameObject.Find("Curacao").transform.rotation);
            Instantiate(ParticlePlus10, GameObject.Find("Curacao").transform.position, GameObject.Find("Curacao").transform.rotation);
            Instantiate(brockenSound, transform.position, transform.rotation);

            GameManager.fire = true;

            if (GameManager.BottleValue > 0)
              GameManager.BottleValue--;

            GameManager.CoinValue += 10;
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 10);
            Destroy(GameObject.Find("Bullet"));
            Destroy(GameObject.Find("Curacao"));
          }

          if (hit.collider.gameObject.name == "Havana_Club" && bottleCollideCap == false && GameManager.fire == false && GameManager.LevelFail == false
            && GameManager.LevelComplete == false)
          {
            Instantiate(ParticleYellow, GameObject.Find("Havana_Club").transform.position, GameObject.Find("Havana_Club").transform.rotation);
            Instantiate(ParticlePlus10, GameObject.Find("Havana_Club").transform.position, GameObject.Find("Havana_Club").transform.rotation);
            Instantiate(brockenSound, transform.position, transform.rotation);

            GameManager.fire = true;

            if (GameManager.BottleValue > 0)
              GameManager.BottleValue--;

            GameManager.CoinValue += 10;
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 10);
            Destroy(GameObject.Find("Bullet"));
            Destroy(GameObject.Find("Havana_Club"));
          }

          // The name contains a backtick, and it must match the scene object's name character for
          // character, both here and in the list above.
          if (hit.collider.gameObject.name == "Jack_Daniel`s" && bottleCollideCap == false && GameManager.fire == false && GameManager.LevelFail == false
            && GameManager.LevelComplete == false)
          {
            Instantiate(ParticleOrange, GameObject.Find("Jack_Daniel`s").transform.position, GameObject.Find("Jack_Daniel`s").transform.rotation);
            Instantiate(ParticlePlus10, GameObject.Find("Jack_Daniel`s").transform.position, GameObject.Find("Jack_Daniel`s").transform.rotation);
            Instantiate(brockenSound, transform.position, transform.rotation);

            GameManager.fire = true;

            if (GameManager.BottleValue > 0)
              GameManager.BottleValue--;

            GameManager.CoinValue += 10;
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 10);
            Destroy(GameObject.Find("Bullet"));
            Destroy(GameObject.Find("Jack_Daniel`s"));
          }

          if (hit.collider.gameObject.name == "Jagermeister" && bottleCollideCap == false && GameManager.fire == false && GameManager.LevelFail == false
            && GameManager.LevelComplete == false)
          {
            // Jagermeister takes the green burst, which only Sambuka shares.
            Instantiate(ParticleGreen, GameObject.Find("Jagermeister").transform.position, GameObject.Find("Jagermeister").transform.rotation);
            Instantiate(ParticlePlus10, GameObject.Find("Jagermeister").transform.position, GameObject.Find("Jagermeister").transform.rotation);
            Instantiate(brockenSound, transform.position, transform.rotation);

            GameManager.fire = true;

            if (GameManager.BottleValue > 0)
              GameManager.BottleValue--;

            GameManager.CoinValue += 10;
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 10);
            Destroy(GameObject.Find("Bullet"));
            Destroy(GameObject.Find("Jagermeister"));
          }
          if (hit.collider.gameObject.name == "Jameson" && bottleCollideCap == false && GameManager.fire == false && GameManager.LevelFail == false
            && GameManager.LevelComplete == false)
          {
            Instantiate(ParticleYellow, GameObject.Find("Jameson").transform.position, GameObject.Find("Jameson").transform.rotation);
            Instantiate(ParticlePlus10, GameObject.Find("Jameson").transform.position, GameObject.Find("Jameson").transform.rotation);
            Instantiate(brockenSound, transform.position, transform.rotation);

            GameManager.fire = true;

            if (GameManager.BottleValue > 0)
              GameManager.BottleValue--;

            GameManager.CoinValue += 10;
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 10);
            Destroy(GameObject.Find("Bullet"));
            Destroy(GameObject.Find("Jameson"));
          }

          // Line01 is scored like a bottle: it sits in the body list and takes the blue burst.
          if (hit.collider.gameObject.name == "Line01" && bottleCollideCap == false && GameManager.fire == false && GameManager.LevelFail == false
            && GameManager.LevelComplete == false)
          {
            Instantiate(ParticleBlue, GameObject.Find("Line01").transform.position, GameObject.Find("Line01").transform.rotation);
            Instantiate(ParticlePlus10, GameObject.Find("Line01").transform.position, GameObject.Find("Line01").transform.rotation);
            Instantiate(brockenSound, transform.position, transform.rotation);

            GameManager.fire = true;

            if (GameManager.BottleValue > 0)
              GameManager.BottleValue--;

            GameManager.CoinValue += 10;
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 10);
            Destroy(GameObject.Find("Bullet"));
            Destroy(GameObject.Find("Line01"));
          }

          if (hit.collider.gameObject.name == "Malibu" && bottleCollideCap == false && GameManager.fire == false && GameManager.LevelFail == false
            && GameManager.LevelComplete == false)
          {
            Instantiate(ParticleYellow, GameObject.Find("Malibu").transform.position, GameObject.Find("Malibu").transform.rotation);
            Instantiate(ParticlePlus10, GameObject.Find("Malibu").transform.position, GameObject.Find("Malibu").transform.rotation);
            Instantiate(brockenSound, transform.position, transform.rotation);

            GameManager.fire = true;

            if (GameManager.BottleValue > 0)
              GameManager.BottleValue--;

            GameManager.CoinValue += 10;
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 10);
            Destroy(GameObject.Find("Bullet"));
            Destroy(GameObject.Find("Malibu"));
          }

          if (hit.collider.gameObject.name == "martel" && bottleCollideCap == false && GameManager.fire == false && GameManager.LevelFail == false
            && GameManager.LevelComplete == false)
          {
            Instantiate(ParticleOrange, GameObject.Find("martel").transform.position, GameObject.Find("martel").transform.rotation);
            Instantiate(ParticlePlus10, GameObject.Find("martel").transform.position, GameObject.Find("martel").transform.rotation);
            Instantiate(brockenSound, transform.position, transform.rotation);

            GameManager.fire = true;

            if (GameManager.BottleValue > 0)
              GameManager.BottleValue--;

            GameManager.CoinValue += 10;
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 10);
            Destroy(GameObject.Find("Bullet"));
            Destroy(GameObject.Find("martel"));
          }

          if (hit.collider.gameObject.name == "Olmeca" && bottleCollideCap == false && GameManager.fire == false && GameManager.LevelFail == false
            && GameManager.LevelComplete == false)
          {
            Instantiate(ParticleYellow, GameObject.Find("Olmeca").transform.position, GameObject.Find("Olmeca").transform.rotation);
            Instantiate(ParticlePlus10, GameObject.Find("Olmeca").transform.position, GameObject.Find("Olmeca").transform.rotation);
            Instantiate(brockenSound, transform.position, transform.rotation);

            GameManager.fire = true;

            if (GameManager.BottleValue > 0)
              GameManager.BottleValue--;

            GameManager.CoinValue += 10;
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 10);
            Destroy(GameObject.Find("Bullet"));
            Destroy(GameObject.Find("Olmeca"));
          }

          if (hit.collider.gameObject.name == "pernod" && bottleCollideCap == false && GameManager.fire == false && GameManager.LevelFail == false
            && GameManager.LevelComplete == false)
          {
            Instantiate(ParticleOrange, GameObject.Find("pernod").transform.position, GameObject.Find("pernod").transform.rotation);
            Instantiate(ParticlePlus10, GameObject.Find("pernod").transform.position, GameObject.Find("pernod").transform.rotation);
            Instantiate(brockenSound, transform.position, transform.rotation);

            GameManager.fire = true;

            if (GameManager.BottleValue > 0)
              GameManager.BottleValue--;

            GameManager.CoinValue += 10;
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 10);
            Destroy(GameObject.Find("Bullet"));
            Destroy(GameObject.Find("pernod"));
          }

          // Last scoring block. If the hit name is in the list but every block's conditions
          // failed, the frame ends with only bottleCollideBody set.
          if (hit.collider.gameObject.name == "Sambuka" && bottleCollideCap == false && GameManager.fire == false && GameManager.LevelFail == false
            && GameManager.LevelComplete == false)
          {
            Instantiate(ParticleGreen, GameObject.Find("Sambuka").transform.position, GameObject.Find("Sambuka").transform.rotation);
            Instantiate(ParticlePlus10, GameObject.Find("Sambuka").transform.position, GameObject.Find("Sambuka").transform.rotation);
            Instantiate(brockenSound, transform.position, transform.rotation);

            GameManager.fire = true;

            if (GameManager.BottleValue > 0)
              GameManager.BottleValue--;

            GameManager.CoinValue += 10;
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 10);
            Destroy(GameObject.Find("Bullet"));
            Destroy(GameObject.Find("Sambuka"));
          }
        }
        else
        {
          // The ray struck an object whose name is neither BottleAnimPoint nor in the bottle list,
          // so both flags are cleared. This is one of the ways the cap flag becomes false again.
          bottleCollideCap = false;
          bottleCollideBody = false;
        }


      }
      else
      {
        // Reached only when the repeated raycast reports no hit. Both flags are cleared just as
        // for an unlisted object.
        bottleCollideCap = false;
        bottleCollideBody = false;
      }
    }
    else
    {
      // The first raycast hit nothing, so both flags are cleared. A bottle can be scored on the
      // next frame the ray lands on it directly.
      bottleCollideCap = false;
      bottleCollideBody = false;
    }
  }
}
