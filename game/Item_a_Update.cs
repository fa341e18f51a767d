/*
 * Chooses which of ten textures the first material of this object's Renderer shows, based on
 * static selection values held on Controller. Start first turns any of the ten selectors still at
 * 0 into 1, then applies the texture picked by the active object's selector. Update repeats the
 * same lookup every frame, but only while Controller.can_play is false. So a selection changed
 * elsewhere shows at once while play is off, and stays fixed once play is on.
 * Controller.player_object picks which of the ten selectors is read, and that selector's value
 * from 1 to 10 picks the texture slot.
 */
using UnityEngine;


#pragma warning disable 219


/// <summary>
/// Holds one texture per selector value and one material index. All selection state lives in static
/// Controller members, so every instance of this component follows the same active object and the
/// same selectors.
/// </summary>
[System.Serializable]
public class Item_a_Update : MonoBehaviour {
	/// <summary>
	/// Texture for selector value 1, which is also what a selector left at 0 shows after Start
	/// raises it to 1. Public fields on a MonoBehaviour are serialized and can be set in the Unity
	/// Inspector. A slot with no Texture assigned is written as null when it is chosen.
	/// </summary>
	public Texture item_a_01;
	/// <summary>
	/// Texture for selector value 2. Slots item_a_02 to item_a_10 map one to one onto selector
	/// values 2 to 10, and they are read only through the explicit comparisons below, never by
	/// index.
	/// </summary>
	public Texture item_a_02;
	public Texture item_a_03;
	public Texture item_a_04;
	public Texture item_a_05;
	public Texture item_a_06;
	public Texture item_a_07;
	public Texture item_a_08;
	public Texture item_a_09;
	/// <summary>
	/// Texture for selector value 10, the highest value any comparison handles. A selector above 10
	/// matches no branch and leaves the material's current texture in place.
	/// </summary>
	public Texture item_a_10;
	
	/// <summary>
	/// Index into the Renderer's materials array whose main texture is replaced. It starts at 0 and
	/// nothing in this class changes it, so only the first material is ever touched. The Renderer
	/// must have at least material_number + 1 materials, or the indexing fails.
	/// </summary>
	private int material_number = 0;
	
	/// <summary>
	/// Runs once, before this component's first Update. The selectors must be normalised before
	/// they are read, because the lookup below has no branch for 0. With the defaulting done first,
	/// an unset selector still yields a texture.
	/// </summary>
	public void Start () 
	{
		// A selector of 0 is treated as unset and raised to 1. The write goes back into the shared
		// Controller field, so any other code reading player_object_01_item_a afterwards sees 1 as
		// well. Negative values are not touched, and later they match no texture branch.
		if (Controller.player_object_01_item_a == 0)
			Controller.player_object_01_item_a = 1;
			
		// Same default for the second selector. Each selector is defaulted even when its object is
		// not the active one. So a later switch of Controller.player_object finds 1 rather than 0
		// in Update, unless other code resets it.
		if (Controller.player_object_02_item_a == 0)
			Controller.player_object_02_item_a = 1;
			
		if (Controller.player_object_03_item_a == 0)
			Controller.player_object_03_item_a = 1;
			
		if (Controller.player_object_04_item_a == 0)
			Controller.player_object_04_item_a = 1;	
			
		if (Controller.player_object_05_item_a == 0)
			Controller.player_object_05_item_a = 1;	
			
		if (Controller.player_object_06_item_a == 0)
			Controller.player_object_06_item_a = 1;	
			
		if (Controller.player_object_07_item_a == 0)
			Controller.player_object_07_item_a = 1;	
			
		if (Controller.player_object_08_item_a == 0)
			Controller.player_object_08_item_a = 1;	
			
		if (Controller.player_object_09_item_a == 0)
			Controller.player_object_09_item_a = 1;	
			
		// Last of the ten defaults. Running them is idempotent: any non-zero value passes through
		// unchanged, so Start on several instances leaves the same values.
		if (Controller.player_object_10_item_a == 0)
			Controller.player_object_10_item_a = 1;	
			
		// Controller.player_object chooses which selector drives the texture. Only values 1 to 10
		// have a block. Any other value, including 0, skips all ten blocks, and the material keeps
		// whatever texture it already had.
		if (Controller.player_object == 1)
		{	
			// Inside a block the ten comparisons are separate ifs rather than else-ifs, but a
			// selector holds one value, so at most one assignment runs. Example: with
			// player_object 1 and player_object_01_item_a at 0, the default above makes the
			// selector 1 and this branch applies item_a_01.
			if (Controller.player_object_01_item_a == 1)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_01;
				
			// Each branch calls GetComponent<Renderer>() again and indexes materials by
			// material_number. The chosen Texture field is assigned as it stands, so a slot with
			// nothing assigned sets the main texture to null.
			if (Controller.player_object_01_item_a == 2)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_02;
				
			if (Controller.player_object_01_item_a == 3)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_03;
				
			if (Controller.player_object_01_item_a == 4)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_04;	
				
			if (Controller.player_object_01_item_a == 5)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_05;
				
			if (Controller.player_object_01_item_a == 6)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_06;
				
			if (Controller.player_object_01_item_a == 7)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_07;	
				
			if (Controller.player_object_01_item_a == 8)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_08;	
				
			if (Controller.player_object_01_item_a == 9)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_09;	
				
			// Value 10 is the top of the mapping. A selector of 11 or more falls through every
			// comparison in this block and leaves the texture as it was.
			if (Controller.player_object_01_item_a == 10)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_10;	
		}
		
		// Block for the second object, the same shape as the first but reading
		// player_object_02_item_a. Example: player_object 2 and player_object_02_item_a 4 match
		// the fourth comparison and apply item_a_04.
		if (Controller.player_object == 2)
		{	
			if (Controller.player_object_02_item_a == 1)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_01;
				
			if (Controller.player_object_02_item_a == 2)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_02;
				
			if (Controller.player_object_02_item_a == 3)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_03;
				
			if (Controller.player_object_02_item_a == 4)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_04;	
				
			if (Controller.player_object_02_item_a == 5)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_05;
				
			if (Controller.player_object_02_item_a == 6)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_06;
				
			if (Controller.player_object_02_item_a == 7)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_07;	
				
			if (Controller.player_object_02_item_a == 8)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_08;	
				
			if (Controller.player_object_02_item_a == 9)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_09;	
				
			if (Controller.player_object_02_item_a == 10)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_10;	
		}
		
		// Third object's block. The ten blocks test distinct player_object values, so at most one
		// block runs in a single Start, and at most one texture assignment happens.
		if (Controller.player_object == 3)
		{	
			if (Controller.player_object_03_item_a == 1)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_01;
				
			if (Controller.player_object_03_item_a == 2)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_02;
				
			if (Controller.player_object_03_item_a == 3)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_03;
				
			if (Controller.player_object_03_item_a == 4)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_04;	
				
			if (Controller.player_object_03_item_a == 5)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_05;
				
			if (Controller.player_object_03_item_a == 6)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_06;
				
			if (Controller.player_object_03_item_a == 7)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_07;	
				
			if (Controller.player_object_03_item_a == 8)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_08;	
				
			if (Controller.player_object_03_item_a == 9)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_09;	
				
			if (Controller.player_object_03_item_a == 10)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_10;	
		}
		
		// Fourth object's block. The selector value alone decides the slot: if two objects'
		// selectors are both 6, either one being active shows item_a_06 on this Renderer.
		if (Controller.player_object == 4)
		{	
			if (Controller.player_object_04_item_a == 1)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_01;
				
			if (Controller.player_object_04_item_a == 2)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_02;
				
			if (Controller.player_object_04_item_a == 3)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_03;
				
			if (Controller.player_object_04_item_a == 4)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_04;	
				
			if (Controller.player_object_04_item_a == 5)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_05;
				
			if (Controller.player_object_04_item_a == 6)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_06;
				
			if (Controller.player_object_04_item_a == 7)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_07;	
				
			if (Controller.player_object_04_item_a == 8)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_08;	
				
			if (Controller.player_object_04_item_a == 9)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_09;	
				
			if (Controller.player_object_04_item_a == 10)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_10;	
		}
		
		// Fifth object's block, reading player_object_05_item_a. A selector that was 0 before
		// Start arrives here as 1 and shows item_a_01.
		if (Controller.player_object == 5)
		{	
			if (Controller.player_object_05_item_a == 1)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_01;
				
			if (Controller.player_object_05_item_a == 2)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_02;
				
			if (Controller.player_object_05_item_a == 3)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_03;
				
			if (Controller.player_object_05_item_a == 4)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_04;	
				
			if (Controller.player_object_05_item_a == 5)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_05;
				
			if (Controller.player_object_05_item_a == 6)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_06;
				
			if (Controller.player_object_05_item_a == 7)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_07;	
				
			if (Controller.player_object_05_item_a == 8)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_08;	
				
			if (Controller.player_object_05_item_a == 9)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_09;	
				
			if (Controller.player_object_05_item_a == 10)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_10;	
		}
		
		// Sixth object's block. Like the others it only reads the selector; apart from the zero
		// default above, the value set elsewhere is not clamped or corrected.
		if (Controller.player_object == 6)
		{	
			if (Controller.player_object_06_item_a == 1)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_01;
				
			if (Controller.player_object_06_item_a == 2)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_02;
				
			if (Controller.player_object_06_item_a == 3)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_03;
				
			if (Controller.player_object_06_item_a == 4)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_04;	
				
			if (Controller.player_object_06_item_a == 5)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_05;
				
			if (Controller.player_object_06_item_a == 6)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_06;
				
			if (Controller.player_object_06_item_a == 7)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_07;	
				
			if (Controller.player_object_06_item_a == 8)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_08;	
				
			if (Controller.player_object_06_item_a == 9)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_09;	
				
			if (Controller.player_object_06_item_a == 10)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_10;	
		}
		
		// Seventh object's block. Example: player_object 7 with player_object_07_item_a 9 fails
		// the first eight comparisons and applies item_a_09 at the ninth.
		if (Controller.player_object == 7)
		{	
			if (Controller.player_object_07_item_a == 1)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_01;
				
			if (Controller.player_object_07_item_a == 2)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_02;
				
			if (Controller.player_object_07_item_a == 3)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_03;
				
			if (Controller.player_object_07_item_a == 4)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_04;	
				
			if (Controller.player_object_07_item_a == 5)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_05;
				
			if (Controller.player_object_07_item_a == 6)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_06;
				
			if (Controller.player_object_07_item_a == 7)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_07;	
				
			if (Controller.player_object_07_item_a == 8)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_08;	
				
			if (Controller.player_object_07_item_a == 9)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_09;	
				
			if (Controller.player_object_07_item_a == 10)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_10;	
		}
		
		// Eighth object's block, reading player_object_08_item_a with the same one-to-one mapping
		// from value to slot.
		if (Controller.player_object == 8)
		{	
			if (Controller.player_object_08_item_a == 1)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_01;
				
			if (Controller.player_object_08_item_a == 2)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_02;
				
			if (Controller.player_object_08_item_a == 3)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_03;
				
			if (Controller.player_object_08_item_a == 4)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_04;	
				
			if (Controller.player_object_08_item_a == 5)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_05;
				
			if (Controller.player_object_08_item_a == 6)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_06;
				
			if (Controller.player_object_08_item_a == 7)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_07;	
				
			if (Controller.player_object_08_item_a == 8)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_08;	
				
			if (Controller.player_object_08_item_a == 9)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_09;	
				
			if (Controller.player_object_08_item_a == 10)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_10;	
		}
		
		// Ninth object's block. A negative selector, which the defaulting leaves alone, matches
		// nothing here.
		if (Controller.player_object == 9)
		{	
			if (Controller.player_object_09_item_a == 1)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_01;
				
			if (Controller.player_object_09_item_a == 2)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_02;
				
			if (Controller.player_object_09_item_a == 3)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_03;
				
			if (Controller.player_object_09_item_a == 4)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_04;	
				
			if (Controller.player_object_09_item_a == 5)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_05;
				
			if (Controller.player_object_09_item_a == 6)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_06;
				
			if (Controller.player_object_09_item_a == 7)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_07;	
				
			if (Controller.player_object_09_item_a == 8)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_08;	
				
			if (Controller.player_object_09_item_a == 9)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_09;	
				
			if (Controller.player_object_09_item_a == 10)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_10;	
		}
		
		// Tenth and last block. After it Start returns, and the material keeps the assigned
		// texture until Update reassigns it while can_play is false.
		if (Controller.player_object == 10)
		{	
			if (Controller.player_object_10_item_a == 1)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_01;
				
			if (Controller.player_object_10_item_a == 2)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_02;
				
			if (Controller.player_object_10_item_a == 3)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_03;
				
			if (Controller.player_object_10_item_a == 4)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_04;	
				
			if (Controller.player_object_10_item_a == 5)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_05;
				
			if (Controller.player_object_10_item_a == 6)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_06;
				
			if (Controller.player_object_10_item_a == 7)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_07;	
				
			if (Controller.player_object_10_item_a == 8)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_08;	
				
			if (Controller.player_object_10_item_a == 9)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_09;	
				
			if (Controller.player_object_10_item_a == 10)
				GetComponent<Renderer>().materials[material_number].mainTexture = item_a_10;	
		}
	}

	/// <summary>
	/// Called by Unity every frame after Start. Unlike Start, it does no zero defaulting, so a
	/// selector set back to 0 after Start matches no branch and the previous texture stays.
	/// </summary>
	public void Update () 
	{
		// The texture follows the selectors only while can_play is false. Once it is true nothing
		// here runs, and the texture shown at that moment stays until can_play is false again.
		// Example: with can_play false, player_object 2 and selector 5, item_a_05 is shown;
		// changing the selector to 8 shows item_a_08 on the next frame.
		if (Controller.can_play == false)
		{
			// Same mapping as in Start, here for the first object. It runs every frame while
			// can_play is false, so the assignment repeats even when nothing has changed, each
			// time with a fresh GetComponent<Renderer>() call.
			if (Controller.player_object == 1)
			{	
				if (Controller.player_object_01_item_a == 1)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_01;
				
				if (Controller.player_object_01_item_a == 2)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_02;
				
				if (Controller.player_object_01_item_a == 3)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_03;
				
				if (Controller.player_object_01_item_a == 4)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_04;	
				
				if (Controller.player_object_01_item_a == 5)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_05;
				
				if (Controller.player_object_01_item_a == 6)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_06;
				
				if (Controller.player_object_01_item_a == 7)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_07;	
				
				if (Controller.player_object_01_item_a == 8)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_08;	
				
				if (Controller.player_object_01_item_a == 9)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_09;	
				
				// Highest value handled for the first object. Nothing here maps 0; Start's default
				// covers only the selectors that were 0 when Start ran.
				if (Controller.player_object_01_item_a == 10)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_10;	
			}
		
			// Second object's block. Switching Controller.player_object from 1 to 2 while can_play
			// is false changes the texture on the next frame, to the slot named by
			// player_object_02_item_a.
			if (Controller.player_object == 2)
			{	
				if (Controller.player_object_02_item_a == 1)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_01;
				
				if (Controller.player_object_02_item_a == 2)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_02;
				
				if (Controller.player_object_02_item_a == 3)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_03;
				
				if (Controller.player_object_02_item_a == 4)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_04;	
				
				if (Controller.player_object_02_item_a == 5)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_05;
				
				if (Controller.player_object_02_item_a == 6)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_06;
				
				if (Controller.player_object_02_item_a == 7)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_07;	
				
				if (Controller.player_object_02_item_a == 8)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_08;	
				
				if (Controller.player_object_02_item_a == 9)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_09;	
				
				if (Controller.player_object_02_item_a == 10)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_10;	
			}
		
			// Third object's block, reapplied each frame with the same mapping from value to slot
			// as in Start.
			if (Controller.player_object == 3)
			{	
				if (Controller.player_object_03_item_a == 1)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_01;
				
				if (Controller.player_object_03_item_a == 2)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_02;
				
				if (Controller.player_object_03_item_a == 3)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_03;
				
				if (Controller.player_object_03_item_a == 4)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_04;	
				
				if (Controller.player_object_03_item_a == 5)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_05;
				
				if (Controller.player_object_03_item_a == 6)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_06;
				
				if (Controller.player_object_03_item_a == 7)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_07;	
				
				if (Controller.player_object_03_item_a == 8)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_08;	
				
				if (Controller.player_object_03_item_a == 9)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_09;	
				
				if (Controller.player_object_03_item_a == 10)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_10;	
			}
		
			// Fourth object's block. Example: selector 3 applies item_a_03 each frame until either
			// the selector or player_object changes.
			if (Controller.player_object == 4)
			{	
				if (Controller.player_object_04_item_a == 1)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_01;
				
				if (Controller.player_object_04_item_a == 2)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_02;
				
				if (Controller.player_object_04_item_a == 3)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_03;
				
				if (Controller.player_object_04_item_a == 4)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_04;	
				
				if (Controller.player_object_04_item_a == 5)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_05;
				
				if (Controller.player_object_04_item_a == 6)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_06;
				
				if (Controller.player_object_04_item_a == 7)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_07;	
				
				if (Controller.player_object_04_item_a == 8)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_08;	
				
				if (Controller.player_object_04_item_a == 9)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_09;	
				
				if (Controller.player_object_04_item_a == 10)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_10;	
			}
		
			// Fifth object's block. The blocks test distinct player_object values, so in any frame
			// at most one of the ten can match.
			if (Controller.player_object == 5)
			{	
				if (Controller.player_object_05_item_a == 1)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_01;
				
				if (Controller.player_object_05_item_a == 2)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_02;
				
				if (Controller.player_object_05_item_a == 3)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_03;
				
				if (Controller.player_object_05_item_a == 4)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_04;	
				
				if (Controller.player_object_05_item_a == 5)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_05;
				
				if (Controller.player_object_05_item_a == 6)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_06;
				
				if (Controller.player_object_05_item_a == 7)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_07;	
				
				if (Controller.player_object_05_item_a == 8)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_08;	
				
				if (Controller.player_object_05_item_a == 9)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_09;	
				
				if (Controller.player_object_05_item_a == 10)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_10;	
			}
		
			// Sixth object's block, reading player_object_06_item_a.
			if (Controller.player_object == 6)
			{	
				if (Controller.player_object_06_item_a == 1)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_01;
				
				if (Controller.player_object_06_item_a == 2)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_02;
				
				if (Controller.player_object_06_item_a == 3)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_03;
				
				if (Controller.player_object_06_item_a == 4)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_04;	
				
				if (Controller.player_object_06_item_a == 5)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_05;
				
				if (Controller.player_object_06_item_a == 6)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_06;
				
				if (Controller.player_object_06_item_a == 7)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_07;	
				
				if (Controller.player_object_06_item_a == 8)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_08;	
				
				if (Controller.player_object_06_item_a == 9)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_09;	
				
				if (Controller.player_object_06_item_a == 10)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_10;	
			}
		
			// Seventh object's block. A selector outside 1 to 10 leaves the texture set in the
			// last frame that matched, or by Start.
			if (Controller.player_object == 7)
			{	
				if (Controller.player_object_07_item_a == 1)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_01;
				
				if (Controller.player_object_07_item_a == 2)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_02;
				
				if (Controller.player_object_07_item_a == 3)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_03;
				
				if (Controller.player_object_07_item_a == 4)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_04;	
				
				if (Controller.player_object_07_item_a == 5)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_05;
				
				if (Controller.player_object_07_item_a == 6)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_06;
				
				if (Controller.player_object_07_item_a == 7)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_07;	
				
				if (Controller.player_object_07_item_a == 8)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_08;	
				
				if (Controller.player_object_07_item_a == 9)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_09;	
				
				if (Controller.player_object_07_item_a == 10)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_10;	
			}
		
			// Eighth object's block, with the same mapping as the others.
			if (Controller.player_object == 8)
			{	
				if (Controller.player_object_08_item_a == 1)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_01;
				
				if (Controller.player_object_08_item_a == 2)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_02;
				
				if (Controller.player_object_08_item_a == 3)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_03;
				
				if (Controller.player_object_08_item_a == 4)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_04;	
				
				if (Controller.player_object_08_item_a == 5)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_05;
				
				if (Controller.player_object_08_item_a == 6)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_06;
				
				if (Controller.player_object_08_item_a == 7)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_07;	
				
				if (Controller.player_object_08_item_a == 8)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_08;	
				
				if (Controller.player_object_08_item_a == 9)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_09;	
				
				if (Controller.player_object_08_item_a == 10)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_10;	
			}
		
			// Ninth object's block. Example: player_object 9 with player_object_09_item_a 10 fails
			// nine comparisons and applies item_a_10.
			if (Controller.player_object == 9)
			{	
				if (Controller.player_object_09_item_a == 1)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_01;
				
				if (Controller.player_object_09_item_a == 2)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_02;
				
				if (Controller.player_object_09_item_a == 3)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_03;
				
				if (Controller.player_object_09_item_a == 4)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_04;	
				
				if (Controller.player_object_09_item_a == 5)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_05;
				
				if (Controller.player_object_09_item_a == 6)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_06;
				
				if (Controller.player_object_09_item_a == 7)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_07;	
				
				if (Controller.player_object_09_item_a == 8)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_08;	
				
				if (Controller.player_object_09_item_a == 9)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_09;	
				
				if (Controller.player_object_09_item_a == 10)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_10;	
			}
		
			// Tenth block. When player_object is outside 1 to 10, every block is skipped and the
			// frame changes nothing.
			if (Controller.player_object == 10)
			{	
				if (Controller.player_object_10_item_a == 1)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_01;
				
				if (Controller.player_object_10_item_a == 2)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_02;
				
				if (Controller.player_object_10_item_a == 3)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_03;
				
				if (Controller.player_object_10_item_a == 4)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_04;	
				
				if (Controller.player_object_10_item_a == 5)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_05;
				
				if (Controller.player_object_10_item_a == 6)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_06;
				
				if (Controller.player_object_10_item_a == 7)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_07;	
				
				if (Controller.player_object_10_item_a == 8)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_08;	
				
				if (Controller.player_object_10_item_a == 9)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_09;	
				
				// Last comparison of the last block. After it the frame's work ends, whether or
				// not any assignment ran.
				if (Controller.player_object_10_item_a == 10)
					GetComponent<Renderer>().materials[material_number].mainTexture = item_a_10;	
			}
		}
	}
	
	
}
