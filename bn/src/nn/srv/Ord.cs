/*
 * Plain order record of public fields with no logic beyond ToString.
 */
using nn.util;
using System;

namespace nn.srv
{
    public class Ord
    {
        public int nSEQ;
        public String SEQ;
        public String FROM;
        public String TO;
        public int ADDRSEQ;

        public String FROMTEL;
        public String FROMHP;
        public String FROMADDR;

        public String TOTEL;

        public int WAIT = 0;

        public String CNT;

        public String REG;

        public String DONETIME;

        public String CRNAME;
        public String CRHP;

        public Ord(){}

        /// <summary>
        /// Joins FROM and TO with " - "; a null part becomes empty, so FROM "A" with TO null gives
        /// "A - ".
        /// </summary>
        public override string ToString(){
            return FROM + " - " + TO;
        }
                    }
}
