/*
 * Message of type bnType.STCONSTATE wrapping a list of stConState entries and an mAll flag that
 * defaults to false.
 */
using System;
using System.Collections.Generic;
using nn.com;

namespace bn.srv
{
    [Serializable]
    public class brStConState : brData
    {
        public List<stConState> mStState;
        public bool mAll = false;

        public brStConState() {
            dataType = bnType.STCONSTATE;
        }

        public brStConState( List<stConState> gsState, bool all ) {
            dataType = bnType.STCONSTATE;
            // The caller's list reference is stored, not copied. The parameterless constructor
            // leaves mStState null.
            mStState = gsState;
            mAll = all;
        }
    }
}
