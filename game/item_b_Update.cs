/*
 * Colours one material of this object's renderer from a numeric code between 1 and 6, using the
 * same six Color32 values in every branch. Start first replaces any zero in the ten static
 * Controller.player_object_NN_item_b slots with 1. It then decides whether the object sits under a
 * root named "Challenger". A challenger gets a random code once, and this component never
 * recolours it after that. Any other object reads the slot chosen by Controller.player_object and
 * paints it in Start. Update repaints it every frame while Controller.can_play is false, so
 * changes made elsewhere to those static slots show up on the next frame.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
/// <summary>
/// This component expects a Renderer on the same GameObject, because every colour write goes
/// through GetComponent&lt;Renderer&gt;() on this object; without a Renderer none of the writes can
/// take effect.
/// </summary>
[Serializable]
public class item_b_Update : MonoBehaviour
{
    /// <summary>
    /// Index into the renderer's materials array of the one material this component recolours; the
    /// renderer's other materials are left untouched. The constructor sets 2, which is the third
    /// material, so the renderer needs at least three materials unless the scene or prefab stores a
    /// smaller index. An index at or past the array length makes each write fail with an
    /// out-of-range error.
    /// </summary>
    public int material_number;
    /// <summary>
    /// True when this object takes a random colour instead of the player's chosen one. Start sets
    /// it from the root name, but it only ever sets it to true, so a true value already stored on
    /// the component stays true under any root. Start returns after its random pick when this is
    /// true, and Update returns at once.
    /// </summary>
    public bool challenger;

    /// <summary>
    /// Field defaults are set here rather than in initialisers. Unity writes any saved values of
    /// public serialized fields after construction, so 2 is used only when the scene or prefab
    /// stores nothing for material_number.
    /// </summary>
    public item_b_Update()
    {
        this.material_number = 2;
    }

    /// <summary>
    /// Runs once before the first Update, in three phases whose order matters: normalise the shared
    /// slots, classify the object as challenger or not, then paint either a random colour or the
    /// chosen one. The normalisation runs for challengers too, because it comes before the
    /// challenger test.
    /// </summary>
    public virtual void Start()
    {
        // A slot holding 0 matches none of the six codes below, so without this rewrite an unset
        // slot would leave the material at whatever colour it already had. Turning 0 into 1 makes
        // code 1, Color32(152, 0, 0, 255), the default for all ten slots. These are static fields
        // on Controller, so the first instance to start changes them for every reader; later
        // instances find nonzero values and write nothing. Other values, such as 7 or -1, are kept
        // and still match no code.
        if (Controller.player_object_01_item_b == 0)
            Controller.player_object_01_item_b = 1;
        // Each slot is checked on its own, so a zero in one slot is replaced without touching the
        // values already held by the others.
        if (Controller.player_object_02_item_b == 0)
            Controller.player_object_02_item_b = 1;
        if (Controller.player_object_03_item_b == 0)
            Controller.player_object_03_item_b = 1;
        if (Controller.player_object_04_item_b == 0)
            Controller.player_object_04_item_b = 1;
        if (Controller.player_object_05_item_b == 0)
            Controller.player_object_05_item_b = 1;
        if (Controller.player_object_06_item_b == 0)
            Controller.player_object_06_item_b = 1;
        if (Controller.player_object_07_item_b == 0)
            Controller.player_object_07_item_b = 1;
        if (Controller.player_object_08_item_b == 0)
            Controller.player_object_08_item_b = 1;
        if (Controller.player_object_09_item_b == 0)
            Controller.player_object_09_item_b = 1;
        if (Controller.player_object_10_item_b == 0)
            Controller.player_object_10_item_b = 1;
        // transform.root is the topmost transform in the hierarchy, so this test holds at any
        // depth of nesting under an object named "Challenger". It also holds when this object has
        // that name and no parent. The string compare is exact and case-sensitive.
        if (this.transform.root.name == "Challenger")
            this.challenger = true;
        // UnityEngine.Random keeps one global state, so challengers that start in the same frame
        // draw successive values from one sequence; each still has a one-in-six chance of matching
        // another's colour.
        if (this.challenger == true)
        {
            // The integer overload of Random.Range excludes its upper bound, so color is 1 to 6,
            // each equally likely, matching the six colour codes below. A seventh colour would
            // need this bound raised to 8. The pick happens once per Start, and Update skips
            // challengers, so a challenger keeps this colour for its whole life.
            int color = UnityEngine.Random.Range(1, 7);
            // Code 1 is Color32(152, 0, 0), 2 is (24, 52, 81), 3 is (49, 49, 49), 4 is (140, 140,
            // 140), 5 is (43, 14, 42) and 6 is (0, 0, 0), all with alpha 255. The same mapping
            // appears in twenty-one places in this class: once here, ten times in Start and ten
            // times in Update. A change to any colour must be made in every copy to keep
            // challengers and players using the same palette.
            if (color == 1)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(152, 0, 0, byte.MaxValue);
            if (color == 2)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(24, 52, 81, byte.MaxValue);
            if (color == 3)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(49, 49, 49, byte.MaxValue);
            if (color == 4)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(140, 140, 140, byte.MaxValue);
            if (color == 5)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(43, 14, 42, byte.MaxValue);
            if (color == 6)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(0, 0, 0, byte.MaxValue);
        }
        // Ends Start for challengers, so the per-player tables below cannot replace the random
        // colour that was just set.
        if (this.challenger)
            return;
        // At most one of the ten blocks matches, because Controller.player_object holds a single
        // value. For a value outside 1 to 10 none match, and the material keeps its current
        // colour. Example: with player_object at 3 and player_object_03_item_b at 4, only the
        // third block runs, and its fourth test sets Color32(140, 140, 140, 255).
        if (Controller.player_object == 1)
        {
            // The six tests are separate ifs rather than else-ifs, but the slot value can equal
            // only one code, so at most one write happens per block. Writing a colour through
            // Renderer.materials changes this renderer's own material instance, not the shared
            // material asset, so other objects that use the same asset keep their colour.
            if (Controller.player_object_01_item_b == 1)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(152, 0, 0, byte.MaxValue);
            if (Controller.player_object_01_item_b == 2)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(24, 52, 81, byte.MaxValue);
            if (Controller.player_object_01_item_b == 3)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(49, 49, 49, byte.MaxValue);
            if (Controller.player_object_01_item_b == 4)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(140, 140, 140, byte.MaxValue);
            if (Controller.player_object_01_item_b == 5)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(43, 14, 42, byte.MaxValue);
            if (Controller.player_object_01_item_b == 6)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(0, 0, 0, byte.MaxValue);
        }
        // Same table as the first block, but read from slot 02; blocks 2 to 10 differ only in
        // which static slot they read.
        if (Controller.player_object == 2)
        {
            if (Controller.player_object_02_item_b == 1)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(152, 0, 0, byte.MaxValue);
            if (Controller.player_object_02_item_b == 2)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(24, 52, 81, byte.MaxValue);
            if (Controller.player_object_02_item_b == 3)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(49, 49, 49, byte.MaxValue);
            if (Controller.player_object_02_item_b == 4)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(140, 140, 140, byte.MaxValue);
            if (Controller.player_object_02_item_b == 5)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(43, 14, 42, byte.MaxValue);
            if (Controller.player_object_02_item_b == 6)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(0, 0, 0, byte.MaxValue);
        }
        if (Controller.player_object == 3)
        {
            if (Controller.player_object_03_item_b == 1)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(152, 0, 0, byte.MaxValue);
            if (Controller.player_object_03_item_b == 2)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(24, 52, 81, byte.MaxValue);
            if (Controller.player_object_03_item_b == 3)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(49, 49, 49, byte.MaxValue);
            if (Controller.player_object_03_item_b == 4)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(140, 140, 140, byte.MaxValue);
            if (Controller.player_object_03_item_b == 5)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(43, 14, 42, byte.MaxValue);
            if (Controller.player_object_03_item_b == 6)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(0, 0, 0, byte.MaxValue);
        }
        if (Controller.player_object == 4)
        {
            if (Controller.player_object_04_item_b == 1)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(152, 0, 0, byte.MaxValue);
            if (Controller.player_object_04_item_b == 2)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(24, 52, 81, byte.MaxValue);
            if (Controller.player_object_04_item_b == 3)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(49, 49, 49, byte.MaxValue);
            if (Controller.player_object_04_item_b == 4)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(140, 140, 140, byte.MaxValue);
            if (Controller.player_object_04_item_b == 5)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(43, 14, 42, byte.MaxValue);
            if (Controller.player_object_04_item_b == 6)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(0, 0, 0, byte.MaxValue);
        }
        if (Controller.player_object == 5)
        {
            if (Controller.player_object_05_item_b == 1)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(152, 0, 0, byte.MaxValue);
            if (Controller.player_object_05_item_b == 2)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(24, 52, 81, byte.MaxValue);
            if (Controller.player_object_05_item_b == 3)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(49, 49, 49, byte.MaxValue);
            if (Controller.player_object_05_item_b == 4)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(140, 140, 140, byte.MaxValue);
            if (Controller.player_object_05_item_b == 5)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(43, 14, 42, byte.MaxValue);
            if (Controller.player_object_05_item_b == 6)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(0, 0, 0, byte.MaxValue);
        }
        if (Controller.player_object == 6)
        {
            if (Controller.player_object_06_item_b == 1)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(152, 0, 0, byte.MaxValue);
            if (Controller.player_object_06_item_b == 2)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(24, 52, 81, byte.MaxValue);
            if (Controller.player_object_06_item_b == 3)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(49, 49, 49, byte.MaxValue);
            if (Controller.player_object_06_item_b == 4)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(140, 140, 140, byte.MaxValue);
            if (Controller.player_object_06_item_b == 5)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(43, 14, 42, byte.MaxValue);
            if (Controller.player_object_06_item_b == 6)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(0, 0, 0, byte.MaxValue);
        }
        if (Controller.player_object == 7)
        {
            if (Controller.player_object_07_item_b == 1)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(152, 0, 0, byte.MaxValue);
            if (Controller.player_object_07_item_b == 2)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(24, 52, 81, byte.MaxValue);
            if (Controller.player_object_07_item_b == 3)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(49, 49, 49, byte.MaxValue);
            if (Controller.player_object_07_item_b == 4)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(140, 140, 140, byte.MaxValue);
            if (Controller.player_object_07_item_b == 5)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(43, 14, 42, byte.MaxValue);
            if (Controller.player_object_07_item_b == 6)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(0, 0, 0, byte.MaxValue);
        }
        if (Controller.player_object == 8)
        {
            if (Controller.player_object_08_item_b == 1)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(152, 0, 0, byte.MaxValue);
            if (Controller.player_object_08_item_b == 2)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(24, 52, 81, byte.MaxValue);
            if (Controller.player_object_08_item_b == 3)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(49, 49, 49, byte.MaxValue);
            if (Controller.player_object_08_item_b == 4)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(140, 140, 140, byte.MaxValue);
            if (Controller.player_object_08_item_b == 5)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(43, 14, 42, byte.MaxValue);
            if (Controller.player_object_08_item_b == 6)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(0, 0, 0, byte.MaxValue);
        }
        if (Controller.player_object == 9)
        {
            if (Controller.player_object_09_item_b == 1)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(152, 0, 0, byte.MaxValue);
            if (Controller.player_object_09_item_b == 2)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(24, 52, 81, byte.MaxValue);
            if (Controller.player_object_09_item_b == 3)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(49, 49, 49, byte.MaxValue);
            if (Controller.player_object_09_item_b == 4)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(140, 140, 140, byte.MaxValue);
            if (Controller.player_object_09_item_b == 5)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(43, 14, 42, byte.MaxValue);
            if (Controller.player_object_09_item_b == 6)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(0, 0, 0, byte.MaxValue);
        }
        // Ten is the highest index the tables handle. Supporting an eleventh choice needs a new
        // static slot on Controller, a default line at the top of Start, and a matching block in
        // both Start and Update.
        if (Controller.player_object == 10)
        {
            if (Controller.player_object_10_item_b == 1)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(152, 0, 0, byte.MaxValue);
            if (Controller.player_object_10_item_b == 2)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(24, 52, 81, byte.MaxValue);
            if (Controller.player_object_10_item_b == 3)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(49, 49, 49, byte.MaxValue);
            if (Controller.player_object_10_item_b == 4)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(140, 140, 140, byte.MaxValue);
            if (Controller.player_object_10_item_b == 5)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(43, 14, 42, byte.MaxValue);
            if (Controller.player_object_10_item_b == 6)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(0, 0, 0, byte.MaxValue);
        }
    }

    /// <summary>
    /// Runs every frame and repeats Start's per-player tables, so a change to
    /// Controller.player_object or to any slot shows on the next frame instead of only at the next
    /// Start. Unlike Start, it does not turn a zero slot into 1. If a slot is set back to 0 after
    /// Start, no code matches and the last colour written stays.
    /// </summary>
    public virtual void Update()
    {
        // Repainting stops while Controller.can_play is true, so the colour seen during that time
        // is the last one written before can_play became true. If can_play turns false again,
        // repainting resumes on the next frame. Challengers are excluded on every frame, so this
        // component never overwrites their random colour from Start.
        if (Controller.can_play || this.challenger)
            return;
        // Blocks 1 to 9 have the same form as in Start. For example, with player_object at 7 and
        // player_object_07_item_b at 2, only the seventh block writes, and it sets Color32(24, 52,
        // 81, 255).
        if (Controller.player_object == 1)
        {
            if (Controller.player_object_01_item_b == 1)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(152, 0, 0, byte.MaxValue);
            if (Controller.player_object_01_item_b == 2)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(24, 52, 81, byte.MaxValue);
            if (Controller.player_object_01_item_b == 3)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(49, 49, 49, byte.MaxValue);
            if (Controller.player_object_01_item_b == 4)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(140, 140, 140, byte.MaxValue);
            if (Controller.player_object_01_item_b == 5)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(43, 14, 42, byte.MaxValue);
            if (Controller.player_object_01_item_b == 6)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(0, 0, 0, byte.MaxValue);
        }
        if (Controller.player_object == 2)
        {
            if (Controller.player_object_02_item_b == 1)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(152, 0, 0, byte.MaxValue);
            if (Controller.player_object_02_item_b == 2)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(24, 52, 81, byte.MaxValue);
            if (Controller.player_object_02_item_b == 3)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(49, 49, 49, byte.MaxValue);
            if (Controller.player_object_02_item_b == 4)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(140, 140, 140, byte.MaxValue);
            if (Controller.player_object_02_item_b == 5)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(43, 14, 42, byte.MaxValue);
            if (Controller.player_object_02_item_b == 6)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(0, 0, 0, byte.MaxValue);
        }
        if (Controller.player_object == 3)
        {
            if (Controller.player_object_03_item_b == 1)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(152, 0, 0, byte.MaxValue);
            if (Controller.player_object_03_item_b == 2)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(24, 52, 81, byte.MaxValue);
            if (Controller.player_object_03_item_b == 3)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(49, 49, 49, byte.MaxValue);
            if (Controller.player_object_03_item_b == 4)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(140, 140, 140, byte.MaxValue);
            if (Controller.player_object_03_item_b == 5)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(43, 14, 42, byte.MaxValue);
            if (Controller.player_object_03_item_b == 6)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(0, 0, 0, byte.MaxValue);
        }
        if (Controller.player_object == 4)
        {
            if (Controller.player_object_04_item_b == 1)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(152, 0, 0, byte.MaxValue);
            if (Controller.player_object_04_item_b == 2)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(24, 52, 81, byte.MaxValue);
            if (Controller.player_object_04_item_b == 3)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(49, 49, 49, byte.MaxValue);
            if (Controller.player_object_04_item_b == 4)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(140, 140, 140, byte.MaxValue);
            if (Controller.player_object_04_item_b == 5)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(43, 14, 42, byte.MaxValue);
            if (Controller.player_object_04_item_b == 6)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(0, 0, 0, byte.MaxValue);
        }
        if (Controller.player_object == 5)
        {
            if (Controller.player_object_05_item_b == 1)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(152, 0, 0, byte.MaxValue);
            if (Controller.player_object_05_item_b == 2)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(24, 52, 81, byte.MaxValue);
            if (Controller.player_object_05_item_b == 3)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(49, 49, 49, byte.MaxValue);
            if (Controller.player_object_05_item_b == 4)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(140, 140, 140, byte.MaxValue);
            if (Controller.player_object_05_item_b == 5)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(43, 14, 42, byte.MaxValue);
            if (Controller.player_object_05_item_b == 6)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(0, 0, 0, byte.MaxValue);
        }
        if (Controller.player_object == 6)
        {
            if (Controller.player_object_06_item_b == 1)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(152, 0, 0, byte.MaxValue);
            if (Controller.player_object_06_item_b == 2)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(24, 52, 81, byte.MaxValue);
            if (Controller.player_object_06_item_b == 3)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(49, 49, 49, byte.MaxValue);
            if (Controller.player_object_06_item_b == 4)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(140, 140, 140, byte.MaxValue);
            if (Controller.player_object_06_item_b == 5)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(43, 14, 42, byte.MaxValue);
            if (Controller.player_object_06_item_b == 6)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(0, 0, 0, byte.MaxValue);
        }
        if (Controller.player_object == 7)
        {
            if (Controller.player_object_07_item_b == 1)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(152, 0, 0, byte.MaxValue);
            if (Controller.player_object_07_item_b == 2)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(24, 52, 81, byte.MaxValue);
            if (Controller.player_object_07_item_b == 3)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(49, 49, 49, byte.MaxValue);
            if (Controller.player_object_07_item_b == 4)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(140, 140, 140, byte.MaxValue);
            if (Controller.player_object_07_item_b == 5)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(43, 14, 42, byte.MaxValue);
            if (Controller.player_object_07_item_b == 6)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(0, 0, 0, byte.MaxValue);
        }
        if (Controller.player_object == 8)
        {
            if (Controller.player_object_08_item_b == 1)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(152, 0, 0, byte.MaxValue);
            if (Controller.player_object_08_item_b == 2)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(24, 52, 81, byte.MaxValue);
            if (Controller.player_object_08_item_b == 3)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(49, 49, 49, byte.MaxValue);
            if (Controller.player_object_08_item_b == 4)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(140, 140, 140, byte.MaxValue);
            if (Controller.player_object_08_item_b == 5)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(43, 14, 42, byte.MaxValue);
            if (Controller.player_object_08_item_b == 6)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(0, 0, 0, byte.MaxValue);
        }
        if (Controller.player_object == 9)
        {
            if (Controller.player_object_09_item_b == 1)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(152, 0, 0, byte.MaxValue);
            if (Controller.player_object_09_item_b == 2)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(24, 52, 81, byte.MaxValue);
            if (Controller.player_object_09_item_b == 3)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(49, 49, 49, byte.MaxValue);
            if (Controller.player_object_09_item_b == 4)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(140, 140, 140, byte.MaxValue);
            if (Controller.player_object_09_item_b == 5)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(43, 14, 42, byte.MaxValue);
            if (Controller.player_object_09_item_b == 6)
                this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(0, 0, 0, byte.MaxValue);
        }
        // The tenth case is written as early returns instead of a block. Any player_object other
        // than 10 ends Update here, which has the same effect as skipping a block, because no
        // other code follows.
        if (Controller.player_object != 10)
            return;
        // Codes 1 to 5 are tested here just as in the other blocks; code 6 is handled by the
        // reversed test below.
        if (Controller.player_object_10_item_b == 1)
            this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(152, 0, 0, byte.MaxValue);
        if (Controller.player_object_10_item_b == 2)
            this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(24, 52, 81, byte.MaxValue);
        if (Controller.player_object_10_item_b == 3)
            this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(49, 49, 49, byte.MaxValue);
        if (Controller.player_object_10_item_b == 4)
            this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(140, 140, 140, byte.MaxValue);
        if (Controller.player_object_10_item_b == 5)
            this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(43, 14, 42, byte.MaxValue);
        // Any value other than 6 returns here, whether or not it matched a code above. That leaves
        // the final line to run only when slot 10 holds 6.
        if (Controller.player_object_10_item_b != 6)
            return;
        // Reached only when can_play is false, the object is not a challenger, player_object is 10
        // and slot 10 holds 6; the write sets Color32(0, 0, 0, 255).
        this.GetComponent<Renderer>().materials[this.material_number].color = new Color32(0, 0, 0, byte.MaxValue);
    }
}
