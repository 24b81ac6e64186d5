/*
 * Runs a selection screen built from three option groups (cb, mb and fb sprites) plus two
 * scrolling button lists. Start slides the objects named cake, candle and fruit into place. The
 * cake, candle and fruit methods each slide one bar in and push the other two out, and cake and
 * candle then reset a list through step1 or step2 when the slide ends. The up/down arrows scroll a
 * list one slot per press, and F1Counter and F2Counter track the offset and decide which two
 * option buttons can be clicked. Picking an option sets one of GameManager's g1, g2 or g3 flags;
 * once Update sees all three set, next1 gathers the sprites under holder5, and play keeps holder5
 * across the load of scene index 7.
 */
using UnityEngine;

/// <summary>
/// Every object is looked up by name with GameObject.Find on each call, so each named object must
/// exist and be active when its method runs; otherwise Find returns null and the GetComponent or
/// transform access after it throws.
/// </summary>
public class scene5 : MonoBehaviour {
    /// <summary>
    /// Scroll offset of the active list, counted up from 0. NextBtn and NextBtn1 raise it, BackBtn
    /// and BackBtn1 lower it, step1 and step2 zero it, and select maps it to
    /// GameManager.Instance.selected. The cs list and the ms list share this one field.
    /// </summary>
    public int F1Counter;
    /// <summary>
    /// Mirror of F1Counter. step1 and step2 zero both fields, and each press moves them by one in
    /// opposite directions, so after a reset this field stays equal to -F1Counter. The Back methods
    /// test this field, while the Next methods test F1Counter.
    /// </summary>
    public int F2Counter;


    // Use this for initialization
    void Start() {
        
        
        // Three 1.5-second linear moves to the same x of 4.03 at different y values (1.13, -1.19,
        // -0.014). Only x and y are given, so each object keeps its z.
        iTween.MoveTo(GameObject.Find("cake"), iTween.Hash("x", 4.03f, "y", 1.13f, "time", 1.5f, "easeType", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
        iTween.MoveTo(GameObject.Find("candle"), iTween.Hash("x", 4.03f, "y", -1.19f, "time", 1.5f, "easeType", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
        iTween.MoveTo(GameObject.Find("fruit"), iTween.Hash("x", 4.03f, "y", -0.014f, "time", 1.5f, "easeType", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));


    }
    /// <summary>
    /// Resets the cs list to its first offset. It is run by iTween when bar3's slide in cake()
    /// finishes.
    /// </summary>
    public void step1(){
        // Snaps Objs to y 0 in 0.001 s, which drops any scroll offset left from earlier presses
        // before the counters are zeroed below.
        iTween.MoveTo(GameObject.Find("Objs"), iTween.Hash("y", 0, "time", 0.001f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));

        // selected = 1 matches offset 0, which select() also maps to 1, so the stored choice
        // agrees with the reset list.
        GameManager.Instance.selected = 1;
        F1Counter=0;
        F2Counter = 0;


        // At offset 0 only the up arrow has anywhere to go: up is enabled at full alpha, and down
        // is disabled and dimmed to alpha 0.4. This is the same pairing that BackBtn sets when it
        // reaches offset 0.
        GameObject.Find("up").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("up").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);

        GameObject.Find("down").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("down").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.4f);


        // Same button window as offset 0 in NextBtn: only the first two entries, cs1 and cs2, are
        // clickable.
        GameObject.Find("cs1").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("cs2").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("cs3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("cs4").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("cs5").GetComponent<tk2dButton>().enabled = false;

        // Slots are spaced 1.3 apart, which equals the scroll step in NextBtn/BackBtn, so one
        // press moves the list by exactly one slot. Worked example: cs3 sits at 0.65 − 2×1.3 =
        // −1.95. The x comes from this component's own transform, and assigning a Vector2 to
        // localPosition sets local z to 0.
        GameObject.Find("cs1").transform.localPosition = new Vector2(transform.localPosition.x, 0.65f);
        GameObject.Find("cs2").transform.localPosition = new Vector2(transform.localPosition.x, -0.65f);
        GameObject.Find("cs3").transform.localPosition = new Vector2(transform.localPosition.x, -1.95f);
        GameObject.Find("cs4").transform.localPosition = new Vector2(transform.localPosition.x, -3.25f);
        GameObject.Find("cs5").transform.localPosition = new Vector2(transform.localPosition.x, -4.55f);
    }

    /// <summary>
    /// Resets the ms list the same way step1 resets the cs list, using Objs1, up3/down3 and a 1.4
    /// step. It is run by iTween when bar2's slide in candle() finishes.
    /// </summary>
    public void step2()
    {

        // Near-instant snap of Objs1 back to y 0, which clears any earlier scroll of the ms list.
        iTween.MoveTo(GameObject.Find("Objs1"), iTween.Hash("y", 0, "time", 0.001f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
        // Sets the same shared selected value and counters as step1, so switching lists always
        // starts from offset 0.
        GameManager.Instance.selected = 1;
        F1Counter = 0;
        F2Counter = 0;




        // At offset 0, up3 is usable and down3 is disabled and dimmed to alpha 0.4.
        GameObject.Find("up3").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("up3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("down3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("down3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.4f);


        // Two entries are clickable at a time; at offset 0 these are ms1 and ms2.
        GameObject.Find("ms1").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("ms2").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("ms3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ms4").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ms5").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ms6").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ms7").GetComponent<tk2dButton>().enabled = false;

        // Slot spacing is 1.4, matching the NextBtn1/BackBtn1 step. Worked example: ms7 sits at
        // 0.7 − 6×1.4 = −7.7. As in step1, x comes from this component's transform and z becomes
        // 0.
        GameObject.Find("ms1").transform.localPosition = new Vector2(transform.localPosition.x, 0.7f);
        GameObject.Find("ms2").transform.localPosition = new Vector2(transform.localPosition.x, -0.7f);
        GameObject.Find("ms3").transform.localPosition = new Vector2(transform.localPosition.x, -2.1f);
        GameObject.Find("ms4").transform.localPosition = new Vector2(transform.localPosition.x, -3.5f);
        GameObject.Find("ms5").transform.localPosition = new Vector2(transform.localPosition.x, -4.9f);
        GameObject.Find("ms6").transform.localPosition = new Vector2(transform.localPosition.x, -6.3f);
        GameObject.Find("ms7").transform.localPosition = new Vector2(transform.localPosition.x, -7.7f);

    }
    /// <summary>
    /// Moves the cs list forward by one slot and updates which buttons and arrows are live. Its
    /// partner nextBtnfalse runs when the move ends.
    /// </summary>
    void NextBtn()
    {
        // Nothing here caps the counter. Staying within offsets 0..3 depends on the up arrow being
        // disabled at offset 3.
        F1Counter++;
        F2Counter--;
        // Both arrows are switched off at the start of the press. In the last-offset case they
        // stay off until nextBtnfalse restores them; otherwise the else branch below turns down
        // back on straight away.
        GameObject.Find("up").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("down").GetComponent<tk2dButton>().enabled = false;

        GameObject.Find("click").GetComponent<AudioSource>().Play();


        // Offset k enables cs(k+1) and cs(k+2) and disables the rest. For example, offset 2
        // enables cs3 and cs4. A value outside 0..3 matches no branch and leaves the buttons as
        // they were.
        if (F1Counter == 0)
        {
            GameObject.Find("cs1").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("cs2").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("cs3").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("cs4").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("cs5").GetComponent<tk2dButton>().enabled = false;
        }
        if (F1Counter == 1)
        {
            GameObject.Find("cs1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("cs2").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("cs3").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("cs4").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("cs5").GetComponent<tk2dButton>().enabled = false;
        }
        if (F1Counter == 2)
        {
            GameObject.Find("cs1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("cs2").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("cs3").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("cs4").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("cs5").GetComponent<tk2dButton>().enabled = false;
        }
        if (F1Counter == 3)
        {
            GameObject.Find("cs1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("cs2").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("cs3").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("cs4").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("cs5").GetComponent<tk2dButton>().enabled = true;
        }




        // Offset 3 shows the last pair, cs4 and cs5, so up is disabled and dimmed here, and
        // nextBtnfalse keeps it off after the move.
        if (F1Counter == 3)
        {
            Debug.Log("1");
            GameObject.Find("up").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("up").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.4f);
            // The target is Objs' world y read at press time plus 1.3, reached in 1 s at linear
            // speed. When the move ends, iTween calls nextBtnfalse on this object.
            iTween.MoveTo(GameObject.Find("Objs"), iTween.Hash("y", GameObject.Find("Objs").transform.position.y + 1.3f, "time", 1, "easetype", iTween.EaseType.linear, "oncomplete", "nextBtnfalse", "oncompletetarget", this.gameObject));

        }
        else
        {
            // After any forward step there is an earlier offset to return to, so down is enabled
            // and set back to full alpha as soon as the move starts.
            GameObject.Find("down").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("down").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);

            iTween.MoveTo(GameObject.Find("Objs"), iTween.Hash("y", GameObject.Find("Objs").transform.position.y + 1.3f, "time", 1, "easetype", iTween.EaseType.linear, "oncomplete", "nextBtnfalse", "oncompletetarget", this.gameObject));


        }
      


    }

    /// <summary>
    /// Moves the cs list back by one slot. It is the mirror of NextBtn, with BackBtnfalse as the
    /// end-of-move callback.
    /// </summary>
    void BackBtn()
    {
        // As with NextBtn, there is no lower bound here; the down arrow being disabled at offset 0
        // is what keeps the counter from going below it.
        F1Counter--;
        F2Counter++;

        GameObject.Find("up").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("down").GetComponent<tk2dButton>().enabled = false;

        GameObject.Find("click").GetComponent<AudioSource>().Play();


        // Because F2Counter is the negated offset, F2Counter −k gives the same window as offset k
        // in NextBtn. For example, −3 enables cs4 and cs5, and 0 enables cs1 and cs2.
        if (F2Counter == -3)
        {
            GameObject.Find("cs1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("cs2").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("cs3").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("cs4").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("cs5").GetComponent<tk2dButton>().enabled = true;
        }
        if (F2Counter == -2)
        {
            GameObject.Find("cs1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("cs2").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("cs3").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("cs4").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("cs5").GetComponent<tk2dButton>().enabled = false;
        }
        if (F2Counter == -1)
        {
            GameObject.Find("cs1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("cs2").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("cs3").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("cs4").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("cs5").GetComponent<tk2dButton>().enabled = false;
        }
        if (F2Counter == 0)
        {
            GameObject.Find("cs1").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("cs2").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("cs3").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("cs4").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("cs5").GetComponent<tk2dButton>().enabled = false;
        }



        // Back at the first pair, so down is disabled and dimmed, and BackBtnfalse leaves it off.
        if (F2Counter == 0)
        {
            Debug.Log("1");
            GameObject.Find("down").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("down").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.4f);
            // Moves Objs down by 1.3 from its current world y over 1 s, undoing one forward step.
            // BackBtnfalse runs when the move ends.
            iTween.MoveTo(GameObject.Find("Objs"), iTween.Hash("y", GameObject.Find("Objs").transform.position.y - 1.3f, "time", 1, "easetype", iTween.EaseType.linear, "oncomplete", "BackBtnfalse", "oncompletetarget", this.gameObject));
        }
        else
        {

            // A backward step leaves the offset at 2 or lower, so there is always a later slot,
            // and up is re-enabled at full alpha right away.
            GameObject.Find("up").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("up").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.MoveTo(GameObject.Find("Objs"), iTween.Hash("y", GameObject.Find("Objs").transform.position.y - 1.3f, "time", 1, "easetype", iTween.EaseType.linear, "oncomplete", "BackBtnfalse", "oncompletetarget", this.gameObject));
        }

    }

    /// <summary>
    /// Runs from the oncomplete of NextBtn's tween. It sets only the enabled flags of the arrows;
    /// the colours stay as NextBtn set them.
    /// </summary>
    void nextBtnfalse()
    {

        // At the last offset, only down comes back.
        if (F1Counter == 3)
        {
            GameObject.Find("up").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("down").GetComponent<tk2dButton>().enabled = true;
        }
        else
        {

            GameObject.Find("up").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("down").GetComponent<tk2dButton>().enabled = true;
        }

    }

    /// <summary>
    /// Runs from the oncomplete of BackBtn's tween. Up is turned on in both branches because a
    /// backward step never ends at the last offset.
    /// </summary>
    void BackBtnfalse()
    {

        // At offset 0, down stays off so the list cannot scroll below its first slot.
        if (F2Counter == 0)
        {

            GameObject.Find("up").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("down").GetComponent<tk2dButton>().enabled = false;
        }
        else
        {

            GameObject.Find("up").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("down").GetComponent<tk2dButton>().enabled = true;
        }

    }






    /// <summary>
    /// Stores the scroll offset as a 1-based choice in GameManager.Instance.selected, and plays the
    /// selection sound first.
    /// </summary>
    void select()
    {
        GameObject.Find("selection").GetComponent<AudioSource>().Play();


        // Offsets 0..3 map to selected 1..4. Any other value leaves selected unchanged. Because
        // F1Counter is shared with the ms list, offsets 4 and 5 reached there also change nothing.
        if (F1Counter == 0)
        {

            GameManager.Instance.selected = 1;
            Debug.Log(GameManager.Instance.selected);
        }

        else if(F1Counter==1)
        {
            GameManager.Instance.selected = 2;
            Debug.Log(GameManager.Instance.selected);
        }
        else if (F1Counter == 2)
        {
            GameManager.Instance.selected = 3;
            Debug.Log(GameManager.Instance.selected);
        }
        else if (F1Counter == 3)
        {
            GameManager.Instance.selected = 4;
            Debug.Log(GameManager.Instance.selected);
        }
    }

    /// <summary>
    /// Makes bar2 the shown bar and leaves the cake button disabled while the other two can be
    /// clicked.
    /// </summary>
    public void cake()
    {
        // Only the two other bar buttons stay clickable, so pressing the same one again is blocked
        // until another bar is chosen.
        GameObject.Find("cake").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("candle").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("fruit").GetComponent<tk2dButton>().enabled = true;

        GameObject.Find("click").GetComponent<AudioSource>().Play();
        // bar2 slides to x −3.94 while bar1 and bar3 slide off to x −10.94, all in 1 s at linear
        // speed.
        iTween.MoveTo(GameObject.Find("bar2"), iTween.Hash("x", -3.94f, "y", 0f, "time", 1, "easeType", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
        iTween.MoveTo(GameObject.Find("bar1"), iTween.Hash("x", -10.94f, "y", 0, "time", 1, "easeType", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
        // Only this tween names step1 as its oncomplete, so the cs list is reset once, after the
        // 1-second slide has finished.
        iTween.MoveTo(GameObject.Find("bar3"), iTween.Hash("x", -10.94f, "y", 0, "time", 1, "easeType", iTween.EaseType.linear, "oncomplete", "step1", "oncompletetarget", this.gameObject));



    }


    /// <summary>
    /// Same pattern as cake, with bar3 shown and candle's button disabled.
    /// </summary>
    public void candle()
    {
        GameObject.Find("cake").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("candle").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("fruit").GetComponent<tk2dButton>().enabled = true;

        GameObject.Find("click").GetComponent<AudioSource>().Play();
        iTween.MoveTo(GameObject.Find("bar3"), iTween.Hash("x", -3.94f, "y", 0f, "time", 1, "easeType", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
        iTween.MoveTo(GameObject.Find("bar1"), iTween.Hash("x", -10.94f, "y", 0, "time", 1, "easeType", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
        // bar2's tween triggers step2, so the ms list and the shared counters are reset when the
        // slide ends.
        iTween.MoveTo(GameObject.Find("bar2"), iTween.Hash("x", -10.94f, "y", 0, "time", 1, "easeType", iTween.EaseType.linear, "oncomplete", "step2", "oncompletetarget", this.gameObject));

            }


    /// <summary>
    /// Shows bar1 and disables fruit's button.
    /// </summary>
    public void fruit()
    {


        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("cake").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("candle").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("fruit").GetComponent<tk2dButton>().enabled = false;
        // No tween here names an oncomplete step, so neither list is reset and F1Counter/F2Counter
        // keep their values. The fs group has no scroll logic in this class.
        iTween.MoveTo(GameObject.Find("bar1"), iTween.Hash("x", -3.94f, "y", 0f, "time", 1, "easeType", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
        iTween.MoveTo(GameObject.Find("bar2"), iTween.Hash("x", -10.94f, "y", 0, "time", 1, "easeType", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
        iTween.MoveTo(GameObject.Find("bar3"), iTween.Hash("x", -10.94f, "y", 0, "time", 1, "easeType", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));

    }








    /// <summary>
    /// Moves the ms list forward by one slot. It is the same flow as NextBtn, but with seven
    /// entries and therefore offsets 0..5, a 1.4 step, Objs1, up3/down3, and nextBtnfalse1 as the
    /// callback.
    /// </summary>
    void NextBtn1()
    {
        // Staying at or below offset 5 depends on up3 being disabled at offset 5.
        F1Counter++;
        F2Counter--;
        // Both arrows are disabled while the move starts. The else branch below turns down3 back
        // on at once, while the last-offset case waits for nextBtnfalse1.
        GameObject.Find("up3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("down3").GetComponent<tk2dButton>().enabled = false;

        GameObject.Find("click").GetComponent<AudioSource>().Play();


        // Offset k enables ms(k+1) and ms(k+2). For example, offset 4 enables ms5 and ms6. Values
        // outside 0..5 change nothing.
        if (F1Counter == 0)
        {
            GameObject.Find("ms1").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("ms2").GetComponent<tk2dButton>().enabled = true;
            
            GameObject.Find("ms3").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms4").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms5").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms6").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms7").GetComponent<tk2dButton>().enabled = false;
        }
        if (F1Counter == 1)
        {
            GameObject.Find("ms1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms2").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ms3").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ms4").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms5").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms6").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms7").GetComponent<tk2dButton>().enabled = false;
        }
        if (F1Counter == 2)
        {
            GameObject.Find("ms1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms2").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms3").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ms4").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ms5").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms6").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms7").GetComponent<tk2dButton>().enabled = false;
        }
        if (F1Counter == 3)
        {
            GameObject.Find("ms1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms2").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms3").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms4").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ms5").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ms6").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms7").GetComponent<tk2dButton>().enabled = false;
        }
        if (F1Counter == 4)
        {
            GameObject.Find("ms1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms2").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms3").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms4").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms5").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ms6").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ms7").GetComponent<tk2dButton>().enabled = false;
        }
        if (F1Counter == 5)
        {
            GameObject.Find("ms1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms2").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms3").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms4").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms5").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms6").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ms7").GetComponent<tk2dButton>().enabled = true;
        }



        // Offset 5 shows the final pair, ms6 and ms7, so up3 is disabled and dimmed.
        if (F1Counter == 5)
        {
            Debug.Log("1");
            GameObject.Find("up3").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("up3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.4f);
            // The target is Objs1's current world y plus 1.4, reached in 1 s; nextBtnfalse1 runs
            // at the end.
            iTween.MoveTo(GameObject.Find("Objs1"), iTween.Hash("y", GameObject.Find("Objs1").transform.position.y + 1.4f, "time", 1, "easetype", iTween.EaseType.linear, "oncomplete", "nextBtnfalse1", "oncompletetarget", this.gameObject));

        }
        else
        {
            // Any forward step leaves an earlier slot, so down3 is enabled at full alpha
            // immediately.
            GameObject.Find("down3").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("down3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);

            iTween.MoveTo(GameObject.Find("Objs1"), iTween.Hash("y", GameObject.Find("Objs1").transform.position.y + 1.4f, "time", 1, "easetype", iTween.EaseType.linear, "oncomplete", "nextBtnfalse1", "oncompletetarget", this.gameObject));


        }
       
        
        

    }

    /// <summary>
    /// Moves the ms list back by one slot, mirroring NextBtn1. BackBtnfalse1 runs when the move
    /// ends.
    /// </summary>
    void BackBtn1()
    {
        F1Counter--;
        F2Counter++;

        GameObject.Find("up3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("down3").GetComponent<tk2dButton>().enabled = false;

        GameObject.Find("click").GetComponent<AudioSource>().Play();


        // F2Counter −k selects the same window as offset k in NextBtn1. For example, −5 enables
        // ms6 and ms7, and −1 enables ms2 and ms3.
        if (F2Counter == -5)
        {
            GameObject.Find("ms1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms2").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms3").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms4").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms5").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms6").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ms7").GetComponent<tk2dButton>().enabled = true;
        }
        if (F2Counter == -4)
        {
            GameObject.Find("ms1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms2").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms3").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms4").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms5").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ms6").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ms7").GetComponent<tk2dButton>().enabled = false;
        }
        if (F2Counter == -3)
        {
            GameObject.Find("ms1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms2").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms3").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms4").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ms5").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ms6").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms7").GetComponent<tk2dButton>().enabled = false;
        }
        if (F2Counter == -2)
        {
            GameObject.Find("ms1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms2").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms3").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ms4").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ms5").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms6").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms7").GetComponent<tk2dButton>().enabled = false;
        }
        if (F2Counter == -1)
        {
            GameObject.Find("ms1").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms2").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ms3").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ms4").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms5").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms6").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms7").GetComponent<tk2dButton>().enabled = false;
        }
        if (F2Counter == 0)
        {
            GameObject.Find("ms1").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ms2").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("ms3").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms4").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms5").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms6").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("ms7").GetComponent<tk2dButton>().enabled = false;
        }



        // First pair again, so down3 is disabled and dimmed, and BackBtnfalse1 keeps it off.
        if (F2Counter == 0)
        {
            Debug.Log("2");
            GameObject.Find("down3").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("down3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.4f);
            iTween.MoveTo(GameObject.Find("Objs1"), iTween.Hash("y", GameObject.Find("Objs1").transform.position.y - 1.4f, "time", 1, "easetype", iTween.EaseType.linear, "oncomplete", "BackBtnfalse1", "oncompletetarget", this.gameObject));
        }
        else
        {

            // After a backward step the offset is at most 4, so up3 is re-enabled at full alpha.
            GameObject.Find("up3").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("up3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            iTween.MoveTo(GameObject.Find("Objs1"), iTween.Hash("y", GameObject.Find("Objs1").transform.position.y - 1.4f, "time", 1, "easetype", iTween.EaseType.linear, "oncomplete", "BackBtnfalse1", "oncompletetarget", this.gameObject));
        }

    }

    /// <summary>
    /// Runs when NextBtn1's tween ends. At offset 5 only down3 returns; otherwise both arrows
    /// return.
    /// </summary>
    void nextBtnfalse1()
    {

        if (F1Counter == 5)
        {
            GameObject.Find("up3").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("down3").GetComponent<tk2dButton>().enabled = true;
        }
        else
        {

            GameObject.Find("up3").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("down3").GetComponent<tk2dButton>().enabled = true;
        }

    }

    /// <summary>
    /// Runs when BackBtn1's tween ends. up3 always returns, and down3 returns unless the offset is
    /// back at 0.
    /// </summary>
    void BackBtnfalse1()
    {

        if (F2Counter == 0)
        {

            GameObject.Find("up3").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("down3").GetComponent<tk2dButton>().enabled = false;
        }
        else
        {

            GameObject.Find("up3").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("down3").GetComponent<tk2dButton>().enabled = true;
        }

    }



    /// <summary>
    /// Runs from Update once all three groups have a pick. ddol goes first, so the sprites are
    /// already under holder5 before anything else happens.
    /// </summary>
    public void next1()
    {
        ddol();
        // Bounces the next object to (3.89, −2.41) over 1 s with easeOutBounce.
        iTween.MoveTo(GameObject.Find("next"), iTween.Hash("x", 3.89f, "y", -2.41f, "time", 1, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "", "oncompletetarget", this.gameObject));
        // With pingPong looping, the scale tween runs back and forth between the current scale and
        // 1.1 every 0.5 s, with no end.
        iTween.ScaleTo(GameObject.Find("next"), iTween.Hash("x", 1.1f, "y", 1.1f, "time", 0.5f, "easetype", iTween.EaseType.easeInBounce, "loopType", iTween.LoopType.pingPong));


    }

    /// <summary>
    /// Plays the wellsound clip and starts the center particle system together.
    /// </summary>
    void particles()
    {
        GameObject.Find("wellsound").GetComponent<AudioSource>().Play();
        GameObject.Find("center").GetComponent<ParticleSystem>().Play();

    }


    /// <summary>
    /// Leaves this scene and carries holder5 into the next one.
    /// </summary>
    void play()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        // DontDestroyOnLoad given holder5's transform keeps its whole GameObject, including the
        // children that ddol attached, through the scene load. If ddol has not run yet, the picked
        // sprites are not children and are not kept.
        Object.DontDestroyOnLoad(GameObject.Find("holder5").transform);
        // Loads the scene at build index 7.
        Application.LoadLevel(7);
    }










  




    /// <summary>
    /// Each of cs1..cs5 sets g1, plays the click sound, and makes only its own cb sprite opaque
    /// (alpha 1) while the other four become fully transparent (alpha 0). Picking again only moves
    /// which one is opaque.
    /// </summary>
    public void cs1()
    {
        // g1 stays true until Update clears it, which happens only once g2 and g3 are also true.
        GameManager.Instance.g1 = true;
        GameObject.Find("click").GetComponent<AudioSource>().Play();

        GameObject.Find("cb1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("cb2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("cb3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("cb4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("cb5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

    }
    /// <summary>
    /// Same as cs1, but with cb2 opaque.
    /// </summary>
    public void cs2()
    {
        GameManager.Instance.g1 = true;
        GameObject.Find("click").GetComponent<AudioSource>().Play();

        GameObject.Find("cb1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("cb2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("cb3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("cb4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("cb5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

    }
    /// <summary>
    /// Same as cs1, but with cb3 opaque.
    /// </summary>
    public void cs3()
    {
        GameManager.Instance.g1 = true;
        GameObject.Find("click").GetComponent<AudioSource>().Play();

        GameObject.Find("cb1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("cb2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("cb3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("cb4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("cb5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

    }
    /// <summary>
    /// Same as cs1, but with cb4 opaque.
    /// </summary>
    public void cs4()
    {
        GameManager.Instance.g1 = true;
        GameObject.Find("click").GetComponent<AudioSource>().Play();

        GameObject.Find("cb1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("cb2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("cb3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("cb4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("cb5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

    }
    /// <summary>
    /// Same as cs1, but with cb5 opaque.
    /// </summary>
    public void cs5()
    {
        GameManager.Instance.g1 = true;
        GameObject.Find("click").GetComponent<AudioSource>().Play();

        GameObject.Find("cb1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("cb2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("cb3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("cb4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("cb5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);

    }











    /// <summary>
    /// Each of ms1..ms7 sets g2 and leaves exactly one of mb1..mb7 opaque, with the other six at
    /// alpha 0.
    /// </summary>
    public void ms1()
    {
        // This is the second of the three flags that Update waits for.
        GameManager.Instance.g2 = true;
        GameObject.Find("click").GetComponent<AudioSource>().Play();

        GameObject.Find("mb1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("mb2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

    }
    /// <summary>
    /// Same as ms1, but with mb2 opaque.
    /// </summary>
    public void ms2()
    {
        GameManager.Instance.g2 = true;
        GameObject.Find("click").GetComponent<AudioSource>().Play();


        GameObject.Find("mb1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("mb3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

    }
    /// <summary>
    /// Same as ms1, but with mb3 opaque.
    /// </summary>
    public void ms3()
    {
        GameManager.Instance.g2 = true;
        GameObject.Find("click").GetComponent<AudioSource>().Play();


        GameObject.Find("mb1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("mb4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

    }
    /// <summary>
    /// Same as ms1, but with mb4 opaque.
    /// </summary>
    public void ms4()
    {
        GameManager.Instance.g2 = true;
        GameObject.Find("click").GetComponent<AudioSource>().Play();


        GameObject.Find("mb1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("mb5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

    }
    /// <summary>
    /// Same as ms1, but with mb5 opaque.
    /// </summary>
    public void ms5()
    {
        GameManager.Instance.g2 = true;
        GameObject.Find("click").GetComponent<AudioSource>().Play();


        GameObject.Find("mb1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("mb6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

    }
    /// <summary>
    /// Same as ms1, but with mb6 opaque.
    /// </summary>
    public void ms6()
    {
        GameManager.Instance.g2 = true;
        GameObject.Find("click").GetComponent<AudioSource>().Play();


        GameObject.Find("mb1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("mb7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

    }
    /// <summary>
    /// Same as ms1, but with mb7 opaque.
    /// </summary>
    public void ms7()
    {
        GameManager.Instance.g2 = true;
        GameObject.Find("click").GetComponent<AudioSource>().Play();


        GameObject.Find("mb1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("mb7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);

    }






    /// <summary>
    /// Each of fs1..fs4 sets g3 and leaves exactly one of fb1..fb4 opaque, with the others at alpha
    /// 0.
    /// </summary>
    public void fs1()
    {
        // This is the third flag Update needs before it calls next1.
        GameManager.Instance.g3 = true;
        GameObject.Find("click").GetComponent<AudioSource>().Play();

        GameObject.Find("fb1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("fb2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("fb3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("fb4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
       
    }
    /// <summary>
    /// Same as fs1, but with fb2 opaque.
    /// </summary>
    public void fs2()
    {
        GameManager.Instance.g3 = true;
        GameObject.Find("click").GetComponent<AudioSource>().Play();

        GameObject.Find("fb1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("fb2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("fb3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("fb4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
      
    }
    /// <summary>
    /// Same as fs1, but with fb3 opaque.
    /// </summary>
    public void fs3()
    {
        GameManager.Instance.g3 = true;
        GameObject.Find("click").GetComponent<AudioSource>().Play();

        GameObject.Find("fb1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("fb2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("fb3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("fb4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
      
    }
    /// <summary>
    /// Same as fs1, but with fb4 opaque.
    /// </summary>
    public void fs4()
    {
        GameManager.Instance.g3 = true;
        GameObject.Find("click").GetComponent<AudioSource>().Play();

        GameObject.Find("fb1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("fb2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("fb3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("fb4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
       
    }


    /// <summary>
    /// Moves all sixteen group sprites (cb1..cb5, fb1..fb4, mb1..mb7) under holder5, both the shown
    /// and the hidden ones, so the choices travel only as which sprite in each group has alpha 1.
    /// Setting Transform.parent keeps each sprite's world position. Running this again just
    /// reassigns the same parent.
    /// </summary>
    public void ddol()
    {
        GameObject.Find("cb1").transform.parent = GameObject.Find("holder5").transform;
        GameObject.Find("cb2").transform.parent = GameObject.Find("holder5").transform;
        GameObject.Find("cb3").transform.parent = GameObject.Find("holder5").transform;
        GameObject.Find("cb4").transform.parent = GameObject.Find("holder5").transform;
        GameObject.Find("cb5").transform.parent = GameObject.Find("holder5").transform;

        GameObject.Find("fb1").transform.parent = GameObject.Find("holder5").transform;
        GameObject.Find("fb2").transform.parent = GameObject.Find("holder5").transform;
        GameObject.Find("fb3").transform.parent = GameObject.Find("holder5").transform;
        GameObject.Find("fb4").transform.parent = GameObject.Find("holder5").transform;


        GameObject.Find("mb1").transform.parent = GameObject.Find("holder5").transform;
        GameObject.Find("mb2").transform.parent = GameObject.Find("holder5").transform;
        GameObject.Find("mb3").transform.parent = GameObject.Find("holder5").transform;
        GameObject.Find("mb4").transform.parent = GameObject.Find("holder5").transform;
        GameObject.Find("mb5").transform.parent = GameObject.Find("holder5").transform;
        GameObject.Find("mb6").transform.parent = GameObject.Find("holder5").transform;
        GameObject.Find("mb7").transform.parent = GameObject.Find("holder5").transform;



    }
    // Update is called once per frame
    void Update() {

        // Forces landscape-left orientation every frame.
        Screen.orientation = ScreenOrientation.LandscapeLeft;
        // Waits until each of the three groups has been picked at least once since the flags were
        // last cleared.
        if (GameManager.Instance.g1 && GameManager.Instance.g2 && GameManager.Instance.g3) {

            // The flags are cleared before next1 so that next1 fires only once. Without this, it
            // would restart the tweens every frame. Calling next1 again later needs a fresh pick
            // in all three groups.
            GameManager.Instance.g1 = false;
            GameManager.Instance.g2 = false;
            GameManager.Instance.g3 = false;

            next1();

        
        }





    }
}
