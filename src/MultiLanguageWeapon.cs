/*
 * Localizes the weapon-selection screen's labels once, when the component starts. Start walks the
 * same ordered chain of MultiLanguage flags as the level screen, and the first true flag picks a
 * block that writes text into nine Inspector-assigned Text fields. Most strings for purchase
 * offers and level ranges are the same as on the level screen, so changing one there usually means
 * changing it here too. If no flag is true, the labels keep their scene text, and a later language
 * change appears only when a new instance runs Start.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Place this on the weapon screen and assign every Text field; the only state it holds is these
/// label references.
/// </summary>
public class MultiLanguageWeapon : MonoBehaviour {

/// <summary>
/// Every field here is dereferenced in Start without a check. A missing one throws and stops the
/// rest of that language block.
/// </summary>
public Text Continue;

/// <summary>
/// Heading shown above the weapon list.
/// </summary>
public Text SelectWeapon;

/// <summary>
/// Label for the single unlock-all-weapons button, which is usually two lines. It is distinct from
/// UnlockAllWeapons below, which is written as one line in most languages.
/// </summary>
public Text UnlockAllWeapon;

public Text AdsFree;

/// <summary>
/// Single-line unlock-all-weapons offer, sharing its wording with the same field on the level
/// screen.
/// </summary>
public Text UnlockAllWeapons;

/// <summary>
/// Offer to unlock every level, shown on the weapon screen as well.
/// </summary>
public Text UnlockAllLevels;

/// <summary>
/// The level numbers are embedded in these three strings per language, so a new range needs new
/// text in every block.
/// </summary>
public Text UnlockLevels6to10;

public Text UnlockLevels11to20;

public Text UnlockLevels21to30;

	// Use this for initialization
	void Start () {

 // The else-if order sets precedence: when more than one flag is true, the earliest in the order
 // English through Spanish wins.
 if(MultiLanguage.English)
 {
  Continue.GetComponent<Text>().text="Continue";

  // Here the heading is set after the button label. The assignments do not depend on each other,
  // so their order within a block does not matter.
  UnlockAllWeapon.GetComponent<UnityEngine.UI.Text>().text="UnlockAll\nWeapon";

  SelectWeapon.GetComponent<UnityEngine.UI.Text>().text="Select Weapon";

  AdsFree.GetComponent<UnityEngine.UI.Text>().text="Ads Free";

 UnlockAllWeapons.GetComponent<UnityEngine.UI.Text>().text="Unlock All Weapons";

   UnlockAllLevels.GetComponent<UnityEngine.UI.Text>().text="Unlock All Levels";

  UnlockLevels6to10.GetComponent<UnityEngine.UI.Text>().text="Unlock Levels\n6 to 10";

   UnlockLevels11to20.GetComponent<UnityEngine.UI.Text>().text="Unlock Levels\n11 to 20";

    UnlockLevels21to30.GetComponent<UnityEngine.UI.Text>().text="Unlock Levels\n21 to 30";

 }
 else if (MultiLanguage.Arabic)
 {
  // Every block assigns the same nine fields. A field left out of one block keeps its scene text
  // only for that language.
  Continue.GetComponent<UnityEngine.UI.Text>().text="استمر";


  UnlockAllWeapon.GetComponent<UnityEngine.UI.Text>().text="فتح جميع الأسلحة";

  SelectWeapon.GetComponent<UnityEngine.UI.Text>().text="حدد الأسلحة";

  AdsFree.GetComponent<UnityEngine.UI.Text>().text="الإعلانات الحرة";

    UnlockAllWeapons.GetComponent<UnityEngine.UI.Text>().text="فتح جميع الأسلحة";

      UnlockAllLevels.GetComponent<UnityEngine.UI.Text>().text="فتح جميع المستويات";

    UnlockLevels6to10.GetComponent<UnityEngine.UI.Text>().text="فتح مستويات \n6-10";

     UnlockLevels11to20.GetComponent<UnityEngine.UI.Text>().text="فتح مستويات \n11-20";

      UnlockLevels21to30.GetComponent<UnityEngine.UI.Text>().text="فتح مستويات \n21-30";


 }

 else if (MultiLanguage.Chinese)
 {
 // The Chinese strings contain no spaces; the \n alone splits the range onto a second line.
 Continue.GetComponent<UnityEngine.UI.Text>().text="继续";

    UnlockAllWeapon.GetComponent<UnityEngine.UI.Text>().text="解锁所有武器";

  SelectWeapon.GetComponent<UnityEngine.UI.Text>().text="选择武器";

  AdsFree.GetComponent<UnityEngine.UI.Text>().text="免费广告";

    UnlockAllWeapons.GetComponent<UnityEngine.UI.Text>().text="解锁所有武器";

    UnlockAllLevels.GetComponent<UnityEngine.UI.Text>().text="解锁所有级别";

    UnlockLevels6to10.GetComponent<UnityEngine.UI.Text>().text="解锁级别\n6到10";

    UnlockLevels11to20.GetComponent<UnityEngine.UI.Text>().text="解锁级别\n11到20";

    UnlockLevels21to30.GetComponent<UnityEngine.UI.Text>().text="解锁级别\n21到30";

 }

 else if (MultiLanguage.Dutch)
 {
Continue.GetComponent<UnityEngine.UI.Text>().text="voortzetten";

    UnlockAllWeapon.GetComponent<UnityEngine.UI.Text>().text="ontsluiten Alle\nWapen";

  SelectWeapon.GetComponent<UnityEngine.UI.Text>().text="Kies een wapen";

  AdsFree.GetComponent<UnityEngine.UI.Text>().text="advertenties Gratis";

   UnlockAllWeapons.GetComponent<UnityEngine.UI.Text>().text="ontgrendelen alle wapen";

   UnlockAllLevels.GetComponent<UnityEngine.UI.Text>().text="ontgrendelen alle niveaus";

    UnlockLevels6to10.GetComponent<UnityEngine.UI.Text>().text="ontgrendelen niveaus\n6-10";

      UnlockLevels11to20.GetComponent<UnityEngine.UI.Text>().text="ontgrendelen niveaus\n11-20";

      UnlockLevels21to30.GetComponent<UnityEngine.UI.Text>().text="ontgrendelen niveaus\n21-30";

 }

 else if (MultiLanguage.French)
 {
Continue.GetComponent<UnityEngine.UI.Text>().text="Continuer";

  UnlockAllWeapon.GetComponent<UnityEngine.UI.Text>().text="Débloquer toutes\nles armes";

  SelectWeapon.GetComponent<UnityEngine.UI.Text>().text="Choisir une arme";

  AdsFree.GetComponent<UnityEngine.UI.Text>().text="Annonces Gratuites";

    UnlockAllWeapons.GetComponent<UnityEngine.UI.Text>().text="Déverrouiller toutes les armes";

    UnlockAllLevels.GetComponent<UnityEngine.UI.Text>().text="Débloquer tous les niveaux";

    UnlockLevels6to10.GetComponent<UnityEngine.UI.Text>().text="Déverrouille les niveaux\n6 à 10";

      UnlockLevels11to20.GetComponent<UnityEngine.UI.Text>().text="Déverrouiller les niveaux\n11 à 20";

      UnlockLevels21to30.GetComponent<UnityEngine.UI.Text>().text="Déverrouiller les niveaux\n21 à 30";

 }

 else if (MultiLanguage.Germen)
 {
 // Germen is the member name used as it stands and must match MultiLanguage.
 Continue.GetComponent<UnityEngine.UI.Text>().text="Fortsetzen";

 // Unlike most blocks, the German text puts the verb after the line break.
 UnlockAllWeapon.GetComponent<UnityEngine.UI.Text>().text="Alle Waffen\nfreischalten";



 SelectWeapon.GetComponent<UnityEngine.UI.Text>().text="Waffe auswählen";

 AdsFree.GetComponent<UnityEngine.UI.Text>().text="Anzeigen kostenlos";

    UnlockAllWeapons.GetComponent<UnityEngine.UI.Text>().text="Schalte alle waffe frei";

    UnlockAllLevels.GetComponent<UnityEngine.UI.Text>().text="Alle Ebenen freischalten";

    UnlockLevels6to10.GetComponent<UnityEngine.UI.Text>().text="Entsperrt die Stufen\n6 bis 10";

      UnlockLevels11to20.GetComponent<UnityEngine.UI.Text>().text="Entsperrt die Stufen\n11 bis 20";

      UnlockLevels21to30.GetComponent<UnityEngine.UI.Text>().text="Entsperrt die Stufen\n21 bis 30";

 }

 else if (MultiLanguage.Japanese)
 {
  // The Japanese range labels place the range before the break and the verb after it.
  Continue.GetComponent<UnityEngine.UI.Text>().text="持続する";

  UnlockAllWeapon.GetComponent<UnityEngine.UI.Text>().text="すべての武器をアンロック";

  SelectWeapon.GetComponent<UnityEngine.UI.Text>().text="選択武器";

  AdsFree.GetComponent<UnityEngine.UI.Text>().text="無料広告";

UnlockAllWeapons.GetComponent<UnityEngine.UI.Text>().text="すべての武器を解除する";

 UnlockAllLevels.GetComponent<UnityEngine.UI.Text>().text="すべてのレベルを解除する";

    UnlockLevels6to10.GetComponent<UnityEngine.UI.Text>().text="レベル6〜10\nをアンロックする";

      UnlockLevels11to20.GetComponent<UnityEngine.UI.Text>().text="レベル11〜20\nをアンロックする";

      UnlockLevels21to30.GetComponent<UnityEngine.UI.Text>().text="レベル21〜30\nをアンロックする";

 }

 else if (MultiLanguage.Portuguese)
 {

  Continue.GetComponent<UnityEngine.UI.Text>().text="Continuar";

  UnlockAllWeapon.GetComponent<UnityEngine.UI.Text>().text="Desbloquear todas\nas armas";

  SelectWeapon.GetComponent<UnityEngine.UI.Text>().text="Selecionar arma";

  AdsFree.GetComponent<UnityEngine.UI.Text>().text="Anúncios grátis";

  UnlockAllWeapons.GetComponent<UnityEngine.UI.Text>().text="Desbloquear todas as armas";

   UnlockAllLevels.GetComponent<UnityEngine.UI.Text>().text="Desbloquear todos os níveis";

  UnlockLevels6to10.GetComponent<UnityEngine.UI.Text>().text="Desbloqueia Níveis\n6 a 10";

   UnlockLevels11to20.GetComponent<UnityEngine.UI.Text>().text="Desbloqueia Níveis\n11 a 20";

    UnlockLevels21to30.GetComponent<UnityEngine.UI.Text>().text="Desbloqueia Níveis\n21 a 30";

 }

 else if (MultiLanguage.Russian)
 {

Continue.GetComponent<UnityEngine.UI.Text>().text="Продолжать";

 UnlockAllWeapon.GetComponent<UnityEngine.UI.Text>().text="Открыть все\nоружие";

 SelectWeapon.GetComponent<UnityEngine.UI.Text>().text="Выберите оружие";

 AdsFree.GetComponent<UnityEngine.UI.Text>().text="Объявления Бесплатные";

 UnlockAllWeapons.GetComponent<UnityEngine.UI.Text>().text="разблокировать все оружие";

   UnlockAllLevels.GetComponent<UnityEngine.UI.Text>().text="разблокировать все уровни";

 UnlockLevels6to10.GetComponent<UnityEngine.UI.Text>().text="Разблокирует Уровни от\n6 до 10";

   UnlockLevels11to20.GetComponent<UnityEngine.UI.Text>().text="Разблокирует Уровни от\n11 до 20";

    UnlockLevels21to30.GetComponent<UnityEngine.UI.Text>().text="Разблокирует Уровни от\n21 до 30";

 }

 else if (MultiLanguage.Spanish)
 {
// Spanish is tested last. When its flag is false too, Start ends without changing any label.
Continue.GetComponent<UnityEngine.UI.Text>().text="Continuar";

  UnlockAllWeapon.GetComponent<UnityEngine.UI.Text>().text="Desbloquear todas\nlas armas";

  SelectWeapon.GetComponent<UnityEngine.UI.Text>().text="Seleccionar arma";

  AdsFree.GetComponent<UnityEngine.UI.Text>().text="Anuncios Gratis";

  UnlockAllWeapons.GetComponent<UnityEngine.UI.Text>().text="Desbloquear todas las armas";

   UnlockAllLevels.GetComponent<UnityEngine.UI.Text>().text="Desbloquear todos los niveles";

  UnlockLevels6to10.GetComponent<UnityEngine.UI.Text>().text="Desbloquea niveles de\n6 a 10";

   UnlockLevels11to20.GetComponent<UnityEngine.UI.Text>().text="Desbloquea niveles de\n11 a 20";

    UnlockLevels21to30.GetComponent<UnityEngine.UI.Text>().text="Desbloquea niveles de\n21 a 30";

 }

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
