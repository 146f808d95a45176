using System.Collections.Generic;
using PBCommon.TableEvents.Enums;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A splash of the pot (splash-the-pot); an illusion only plays the pot's splash effect.
    /// </summary>
    public class SplashThePotBean : BaseBean
    {
        public bool isIllusion;
    }
}
