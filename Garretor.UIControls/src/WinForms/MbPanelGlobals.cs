/*
 * Holds one string constant, GCategory, whose value is "MbPanel".
 */
namespace Garretor.UIControls.WinForms
{
    class MbPanelGlobals
    {
        public const string GCategory = "MbPanel";
    }
}
