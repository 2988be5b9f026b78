/*
 * ESTMBENEFIT reply holding benefitItem entries; mItem stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace sn.srv
{
    [Serializable]
    public class srEstmBenefit : srData
    {
        public List<benefitItem> mItem;

        public srEstmBenefit()
        {
            this.dataType = snType.ESTMBENEFIT;
        }
    }
}
