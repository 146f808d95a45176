/*
 * Marks whether a hand is a bomb pot, whether that bomb pot brings a double board, and its ante.
 */
using System.Collections.Generic;
using PBCommon.TableEvents.Enums;
namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A bomb pot (bomb-the-pot).
    /// </summary>
    public class BombThePotBean : BaseBean
    {

        public bool isBombpotHand;
        public bool bombpotInducesDoubleBoard;
        public double ante;
    }
}
