using System;
using System.Collections.Generic;

namespace _garraRa
{
    public class PseudoButton
    {
        public int Index { get; set; }
        /// <summary>
        /// Enabled and Visible read and write this one field.
        /// </summary>
        bool visible;

        public bool Enabled
        {
            get
            {
                return this.visible;
            }
            set
            {
                this.visible = value;
            }
        }
        public bool Visible
        {
            get
            {
                return this.visible;
            }
            set
            {
                this.visible = value;
            }
        }

        /// <summary>
        /// These are parallel lists, so a button's Index is its position in both. Entries are only
        /// ever appended, so indexes stay stable and unique.
        /// </summary>
        static List<PseudoButton> pseudoButtons = new List<PseudoButton>();
        static List<Action<Object, EventArgs>> pseudoButtonFunctions = new List<Action<Object, EventArgs>>();

        public PseudoButton(int index, Action<Object, EventArgs> handler)
        {
            pseudoButtons.Add(this);
            pseudoButtonFunctions.Add(handler);
            int lastIndex = pseudoButtons.Count - 1;
            // Index comes from the list position at creation.
            pseudoButtons[lastIndex].Index = lastIndex;
        }
        /// <summary>
        /// Adds the pseudo button to the list of buttons 
        /// on the left side of the Devices window
        /// </summary>
        public static void Add(DeviceObject device, PseudoButton pseudoButton)
        {
            // The list allows duplicates. A button added twice needs two Remove calls, because
            // Remove drops only the first match.
            device.legacyVariables.pseudoButtonIndexes.Add(pseudoButton.Index);
            pseudoButton.visible = true;

        }
        /// <summary>
        /// Removes the pseudo button from the list of buttons 
        /// on the left side of the devices window
        /// </summary>
        public static void Remove(DeviceObject device, PseudoButton pseudoButton)
        {
            device.legacyVariables.pseudoButtonIndexes.Remove(pseudoButton.Index);
        }

        /// <summary>
        /// Gets the pseudo button based on the buttons index
        /// </summary>
        /// <param name="buttonIndex"> The index of the pseudo button 
        /// on the left side of the devices window</param>
        public static PseudoButton GetButton(int buttonIndex)
        {
            if (0 <= buttonIndex && buttonIndex < pseudoButtons.Count)
            {
                return pseudoButtons[buttonIndex];
            }
            return null;
        }
        /// <summary>
        /// Invokes the handler of the pseudo button if the button is visible
        /// </summary>
        /// <param name="buttonIndex"> The index of the pseudo button 
        /// on the left side of the devices window</param>
        public static void Click(int buttonIndex)
        {
            // Unlike GetButton, this has no range check, so an index outside the list throws. The
            // handler receives a null sender and null args.
            Action<Object, EventArgs> pseudoButtonFunction = pseudoButtonFunctions[buttonIndex];
            if (pseudoButtons[buttonIndex].visible)
            {
                pseudoButtonFunction(null, null);
            }
        }
    }
}
