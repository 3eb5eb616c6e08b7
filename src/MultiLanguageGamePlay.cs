/*
 * Sets the display strings of the gameplay screen's UI labels once, when the component starts,
 * from whichever language flag on MultiLanguage is set. Twenty Text references cover the pause
 * menu, the play button, the level objective panel, and the level-completed and level-failed
 * panels. Start checks the flags in a fixed order, and the first one that is true picks a branch
 * that writes a hard-coded string into all twenty labels. If no flag is true, every label keeps
 * the text it already had in the scene. The language must be chosen before this component's Start
 * runs, because nothing here applies the strings again later.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Must sit on an active, enabled object in the gameplay scene so that Unity calls Start. The
/// strings are applied once per instance, so a scene reload is what picks up a language change made
/// after that.
/// </summary>
public class MultiLanguageGamePlay : MonoBehaviour
{

    /// <summary>
    /// No field is assigned in code, so each one must be linked to a Text in the Inspector. A
    /// missing link throws at its first assignment in Start, and every label after it in that
    /// branch keeps its old text.
    /// </summary>
    public Text Resume;
    public Text Retry;
    public Text Home;
    /// <summary>
    /// Target, Bullet and Time get a caption ending in " :" in every branch.
    /// </summary>
    public Text Target;
    public Text Bullet;
    /// <summary>
    /// Inside this class the simple name Time refers to this field and hides UnityEngine.Time, so
    /// the engine clock has to be written as UnityEngine.Time here.
    /// </summary>
    public Text Time;
    public Text Play;
    /// <summary>
    /// The LevelComp and LevelFail score captions receive identical strings in every branch, so
    /// both panels show the same wording for Score and Total Score.
    /// </summary>
    public Text ScoreLevelComp;
    public Text TotalScoreLevelComp;
    public Text NextLevelLevelComp;
    public Text MoreGamesLevelComp;
    public Text ScoreLevelFail;
    public Text TotalScoreLevelFail;
    /// <summary>
    /// These three level-failed button labels get a leading newline in every branch except Arabic,
    /// which puts the word on the label's second line.
    /// </summary>
    public Text RetryLevelFail;
    public Text ContinueLevelFail;
    public Text HomeLevelFail;
    public Text Pause;
    public Text LevelObjective;
    public Text LevelCompleted;
    public Text LevelFailed;

    // Use this for initialization
    void Start()
    {


        // Only the first true flag in this order is used. For example, with English and Arabic
        // both true, English wins and the Arabic branch never runs. Each branch assigns all twenty
        // labels in the same order. A new language needs a new branch that sets every one of them,
        // or the labels it skips keep their scene text.
        if (MultiLanguage.English)
        {
            // GetComponent<Text>() on a Text looks up the Text component on that same GameObject,
            // which is normally the referenced component itself. The string then replaces the
            // label's whole text.
            Resume.GetComponent<Text>().text = "Resume";
            Retry.GetComponent<Text>().text = "Retry";
            Home.GetComponent<Text>().text = "Home";
            Target.GetComponent<Text>().text = "Target :";
            Bullet.GetComponent<Text>().text = "Bullet :";
            Time.GetComponent<Text>().text = "Time :";
            Play.GetComponent<Text>().text = "PLAY";
            ScoreLevelComp.GetComponent<Text>().text = "Score :";
            TotalScoreLevelComp.GetComponent<Text>().text = "Total Score :";
            // English keeps Next Level and More Games on one line, as do the Arabic, Chinese and
            // Japanese branches.
            NextLevelLevelComp.GetComponent<Text>().text = "Next Level";
            MoreGamesLevelComp.GetComponent<Text>().text = "More Games";
            ScoreLevelFail.GetComponent<Text>().text = "Score :";
            TotalScoreLevelFail.GetComponent<Text>().text = "Total Score :";
            // The leading newline leaves the first line of the label empty, so "Retry", "Continue"
            // and "Home" are drawn on the second line.
            RetryLevelFail.GetComponent<Text>().text = "\nRetry";
            ContinueLevelFail.GetComponent<Text>().text = "\nContinue";
            HomeLevelFail.GetComponent<Text>().text = "\nHome";
            Pause.GetComponent<Text>().text = "Pause";
            LevelObjective.GetComponent<Text>().text = "Level Objective";
            LevelCompleted.GetComponent<Text>().text = "Level Completed";
            // Every branch ends by setting the three panel titles: objective, completed and
            // failed.
            LevelFailed.GetComponent<Text>().text = "Level Failed";
        }
        else if (MultiLanguage.Arabic)
        {
            // The Arabic strings are stored in logical order. UnityEngine.UI Text lays out
            // characters in stored order, so the screen shows them exactly as written here.
            Resume.GetComponent<Text>().text = "استئنف";
            Retry.GetComponent<Text>().text = "إعادة المحاولة";
            Home.GetComponent<Text>().text = "الصفحة الرئيسية";
            Target.GetComponent<Text>().text = "استهداف :";
            Bullet.GetComponent<Text>().text = "رصاصة :";
            Time.GetComponent<Text>().text = "زمن :";
            Play.GetComponent<Text>().text = "لعب";
            ScoreLevelComp.GetComponent<Text>().text = "أحرز هدفاً :";
            TotalScoreLevelComp.GetComponent<Text>().text = "مجموع النقاط :";
            NextLevelLevelComp.GetComponent<Text>().text = "المرحلة التالية";
            MoreGamesLevelComp.GetComponent<Text>().text = "المزيد من الألعاب";
            ScoreLevelFail.GetComponent<Text>().text = "أحرز هدفاً :";
            TotalScoreLevelFail.GetComponent<Text>().text = "مجموع النقاط :";
            // Unlike the other branches, these three level-failed labels have no leading newline,
            // so the word sits on the label's first line.
            RetryLevelFail.GetComponent<Text>().text = "إعادة المحاولة";
            ContinueLevelFail.GetComponent<Text>().text = "استمر";
            HomeLevelFail.GetComponent<Text>().text = "الصفحة الرئيسية";
            Pause.GetComponent<Text>().text = "وقفة";
            LevelObjective.GetComponent<Text>().text = "الهدف مستوى";
            LevelCompleted.GetComponent<Text>().text = "اكتمال المستوى";
            LevelFailed.GetComponent<Text>().text = "فشل مستوى";
        }
        else if (MultiLanguage.Chinese)
        {
            // The Chinese labels, like the Japanese and Arabic ones, need a font on the label that
            // contains these characters.
            Resume.GetComponent<Text>().text = "恢复";
            Retry.GetComponent<Text>().text = "重试";
            Home.GetComponent<Text>().text = "家";
            Target.GetComponent<Text>().text = "目标 :";
            Bullet.GetComponent<Text>().text = "子弹 :";
            Time.GetComponent<Text>().text = "时间 :";
            Play.GetComponent<Text>().text = "玩";
            ScoreLevelComp.GetComponent<Text>().text = "得分了 :";
            TotalScoreLevelComp.GetComponent<Text>().text = "总得分 :";
            NextLevelLevelComp.GetComponent<Text>().text = "下一级";
            MoreGamesLevelComp.GetComponent<Text>().text = "更多游戏";
            ScoreLevelFail.GetComponent<Text>().text = "得分了 :";
            TotalScoreLevelFail.GetComponent<Text>().text = "总得分 :";
            // The newline prefix matches the English layout of the level-failed buttons.
            RetryLevelFail.GetComponent<Text>().text = "\n重试";
            ContinueLevelFail.GetComponent<Text>().text = "\n继续";
            HomeLevelFail.GetComponent<Text>().text = "\n家";
            Pause.GetComponent<Text>().text = "暂停";
            LevelObjective.GetComponent<Text>().text = "水平目标";
            LevelCompleted.GetComponent<Text>().text = "等级完成";
            LevelFailed.GetComponent<Text>().text = "级别失败";
        }
        else if (MultiLanguage.Dutch)
        {
            // In this branch and the French, German, Portuguese, Russian and Spanish ones, Next
            // Level and More Games are split across two lines with \n.
            Resume.GetComponent<Text>().text = "Hervat";
            Retry.GetComponent<Text>().text = "opnieuw proberen";
            Home.GetComponent<Text>().text = "Huis";
            Target.GetComponent<Text>().text = "Doel :";
            Bullet.GetComponent<Text>().text = "Kogel :";
            Time.GetComponent<Text>().text = "Tijd :";
            Play.GetComponent<Text>().text = "SPELEN";
            ScoreLevelComp.GetComponent<Text>().text = "partituur :";
            TotalScoreLevelComp.GetComponent<Text>().text = "Totale score :";
            // "Volgende\nniveau" is drawn as two lines, "Volgende" above "niveau", inside the same
            // label.
            NextLevelLevelComp.GetComponent<Text>().text = "Volgende\nniveau";
            MoreGamesLevelComp.GetComponent<Text>().text = "Meer\nspellen";
            ScoreLevelFail.GetComponent<Text>().text = "partituur :";
            TotalScoreLevelFail.GetComponent<Text>().text = "Totale score :";
            RetryLevelFail.GetComponent<Text>().text = "\nopnieuw proberen";
            ContinueLevelFail.GetComponent<Text>().text = "\nvoortzetten";
            HomeLevelFail.GetComponent<Text>().text = "\nHuis";
            Pause.GetComponent<Text>().text = "Pauze";
            LevelObjective.GetComponent<Text>().text = "Niveau Objectieve";
            LevelCompleted.GetComponent<Text>().text = "Niveau voltooid";
            LevelFailed.GetComponent<Text>().text = "Niveau Mislukt";
        }
        else if (MultiLanguage.French)
        {
            // French uses the same two-line split for Next Level and More Games, and the same
            // newline prefix on the level-failed buttons.
            Resume.GetComponent<Text>().text = "CV";
            Retry.GetComponent<Text>().text = "Recommencez";
            Home.GetComponent<Text>().text = "Accueil";
            Target.GetComponent<Text>().text = "Cible :";
            Bullet.GetComponent<Text>().text = "Balle :";
            Time.GetComponent<Text>().text = "Temps :";
            Play.GetComponent<Text>().text = "JOUER";
            ScoreLevelComp.GetComponent<Text>().text = "But :";
            TotalScoreLevelComp.GetComponent<Text>().text = "Score total :";
            NextLevelLevelComp.GetComponent<Text>().text = "Niveau\nsuivant";
            MoreGamesLevelComp.GetComponent<Text>().text = "Plus de\njeux";
            ScoreLevelFail.GetComponent<Text>().text = "But :";
            TotalScoreLevelFail.GetComponent<Text>().text = "Score total :";
            RetryLevelFail.GetComponent<Text>().text = "\nRecommencez";
            ContinueLevelFail.GetComponent<Text>().text = "\nContinuer";
            HomeLevelFail.GetComponent<Text>().text = "\nAccueil";
            Pause.GetComponent<Text>().text = "Pause";
            LevelObjective.GetComponent<Text>().text = "Objectif de niveau";
            LevelCompleted.GetComponent<Text>().text = "Niveau terminé";
            LevelFailed.GetComponent<Text>().text = "Niveau échoué";
        }
        else if (MultiLanguage.Germen)
        {
            // The flag name Germen is used as declared on MultiLanguage. This branch writes the
            // German strings.
            Resume.GetComponent<Text>().text = "Fortsetzen";
            Retry.GetComponent<Text>().text = "Wiederholen";
            Home.GetComponent<Text>().text = "Zuhause";
            Target.GetComponent<Text>().text = "Ziel :";
            Bullet.GetComponent<Text>().text = "Kugel :";
            Time.GetComponent<Text>().text = "Zeit :";
            Play.GetComponent<Text>().text = "SPIELEN";
            ScoreLevelComp.GetComponent<Text>().text = "Ergebnis :";
            TotalScoreLevelComp.GetComponent<Text>().text = "Gesamtpunktzahl :";
            // The \n splits "Nächste" and "Ebene" onto two lines.
            NextLevelLevelComp.GetComponent<Text>().text = "Nächste\nEbene";
            MoreGamesLevelComp.GetComponent<Text>().text = "Mehr\nSpiele";
            ScoreLevelFail.GetComponent<Text>().text = "Ergebnis :";
            TotalScoreLevelFail.GetComponent<Text>().text = "Gesamtpunktzahl :";
            RetryLevelFail.GetComponent<Text>().text = "\nWiederholen";
            ContinueLevelFail.GetComponent<Text>().text = "\nFortsetzen";
            HomeLevelFail.GetComponent<Text>().text = "\nZuhause";
            Pause.GetComponent<Text>().text = "Pause";
            LevelObjective.GetComponent<Text>().text = "Ebene Ziel";
            LevelCompleted.GetComponent<Text>().text = "Level abgeschlossen";
            LevelFailed.GetComponent<Text>().text = "Level gescheitert";
        }
        else if (MultiLanguage.Japanese)
        {
            // Japanese keeps Next Level and More Games on one line but puts the newline prefix on
            // the level-failed buttons.
            Resume.GetComponent<Text>().text = "履歴書";
            Retry.GetComponent<Text>().text = "リトライ";
            Home.GetComponent<Text>().text = "ホーム";
            Target.GetComponent<Text>().text = "ターゲット :";
            Bullet.GetComponent<Text>().text = "弾丸 :";
            Time.GetComponent<Text>().text = "時間 :";
            Play.GetComponent<Text>().text = "遊びます";
            ScoreLevelComp.GetComponent<Text>().text = "スコア :";
            TotalScoreLevelComp.GetComponent<Text>().text = "合計スコア :";
            NextLevelLevelComp.GetComponent<Text>().text = "次のレベル";
            MoreGamesLevelComp.GetComponent<Text>().text = "他のゲーム";
            ScoreLevelFail.GetComponent<Text>().text = "スコア :";
            TotalScoreLevelFail.GetComponent<Text>().text = "合計スコア :";
            RetryLevelFail.GetComponent<Text>().text = "\nリトライ";
            ContinueLevelFail.GetComponent<Text>().text = "\n持続する";
            HomeLevelFail.GetComponent<Text>().text = "\nホーム";
            Pause.GetComponent<Text>().text = "一時停止";
            LevelObjective.GetComponent<Text>().text = "レベル目標";
            LevelCompleted.GetComponent<Text>().text = "レベル完了";
            LevelFailed.GetComponent<Text>().text = "レベルに失敗しました";
        }
        else if (MultiLanguage.Portuguese)
        {
            // Portuguese follows the same layout as French: a two-line Next Level and More Games,
            // and newline-prefixed level-failed buttons.
            Resume.GetComponent<Text>().text = "Currículo";
            Retry.GetComponent<Text>().text = "Tentar novamente";
            Home.GetComponent<Text>().text = "Casa";
            Target.GetComponent<Text>().text = "Alvo :";
            Bullet.GetComponent<Text>().text = "Bala :";
            Time.GetComponent<Text>().text = "Tempo :";
            Play.GetComponent<Text>().text = "TOQUE";
            ScoreLevelComp.GetComponent<Text>().text = "Ponto :";
            TotalScoreLevelComp.GetComponent<Text>().text = "Pontuação total :";
            // "Próximo\nnível" is drawn as two lines within the label.
            NextLevelLevelComp.GetComponent<Text>().text = "Próximo\nnível";
            MoreGamesLevelComp.GetComponent<Text>().text = "Mais\njogos";
            ScoreLevelFail.GetComponent<Text>().text = "Ponto :";
            TotalScoreLevelFail.GetComponent<Text>().text = "Pontuação total :";
            RetryLevelFail.GetComponent<Text>().text = "\nTentar novamente";
            ContinueLevelFail.GetComponent<Text>().text = "\nContinuar";
            HomeLevelFail.GetComponent<Text>().text = "\nCasa";
            Pause.GetComponent<Text>().text = "Pausa";
            LevelObjective.GetComponent<Text>().text = "Nível Objetivo";
            LevelCompleted.GetComponent<Text>().text = "Nível concluído";
            LevelFailed.GetComponent<Text>().text = "Nível falhado";
        }
        else if (MultiLanguage.Russian)
        {
            // Russian follows the same two-line layout for Next Level and More Games.
            Resume.GetComponent<Text>().text = "Продолжить";
            Retry.GetComponent<Text>().text = "Повторить попытку";
            Home.GetComponent<Text>().text = "Главная";
            Target.GetComponent<Text>().text = "цель :";
            Bullet.GetComponent<Text>().text = "пуля :";
            Time.GetComponent<Text>().text = "Время :";
            Play.GetComponent<Text>().text = "ИГРАТЬ";
            ScoreLevelComp.GetComponent<Text>().text = "Гол :";
            TotalScoreLevelComp.GetComponent<Text>().text = "Общий счет :";
            NextLevelLevelComp.GetComponent<Text>().text = "Следующий\nуровень";
            MoreGamesLevelComp.GetComponent<Text>().text = "Больше\nигр";
            ScoreLevelFail.GetComponent<Text>().text = "Гол :";
            TotalScoreLevelFail.GetComponent<Text>().text = "Общий счет :";
            // The longer Retry text still gets the leading newline, so it takes the second line
            // and any wrapping goes below it.
            RetryLevelFail.GetComponent<Text>().text = "\nПовторить попытку";
            ContinueLevelFail.GetComponent<Text>().text = "\nПродолжать";
            HomeLevelFail.GetComponent<Text>().text = "\nГлавная";
            Pause.GetComponent<Text>().text = "Пауза";
            LevelObjective.GetComponent<Text>().text = "Цель Уровень";
            LevelCompleted.GetComponent<Text>().text = "Уровень пройден";
            LevelFailed.GetComponent<Text>().text = "Уровень провален";
        }
        else if (MultiLanguage.Spanish)
        {
            // Spanish is the last flag tested. It sets the same twenty labels with the two-line
            // split and the newline prefixes.
            Resume.GetComponent<Text>().text = "Currículum";
            Retry.GetComponent<Text>().text = "Rever";
            Home.GetComponent<Text>().text = "Casa";
            Target.GetComponent<Text>().text = "Objetivo :";
            Bullet.GetComponent<Text>().text = "Bala :";
            Time.GetComponent<Text>().text = "Hora :";
            Play.GetComponent<Text>().text = "JUGAR";
            ScoreLevelComp.GetComponent<Text>().text = "Puntuación :";
            TotalScoreLevelComp.GetComponent<Text>().text = "Puntaje total :";
            NextLevelLevelComp.GetComponent<Text>().text = "Siguiente\nnivel";
            MoreGamesLevelComp.GetComponent<Text>().text = "Más\njuegos";
            ScoreLevelFail.GetComponent<Text>().text = "Puntuación :";
            TotalScoreLevelFail.GetComponent<Text>().text = "Puntaje total :";
            RetryLevelFail.GetComponent<Text>().text = "\nRever";
            ContinueLevelFail.GetComponent<Text>().text = "\nContinuar";
            HomeLevelFail.GetComponent<Text>().text = "\nCasa";
            Pause.GetComponent<Text>().text = "Pausa";
            LevelObjective.GetComponent<Text>().text = "Objetivo de nivel";
            LevelCompleted.GetComponent<Text>().text = "Nivel completado";
            // After this branch Start returns. When none of the flags is true, no label was
            // touched and each one shows whatever text the scene gave it.
            LevelFailed.GetComponent<Text>().text = "Nivel fracasado";
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
