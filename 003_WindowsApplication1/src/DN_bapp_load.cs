/*
 * Fills the shared arrays GlobalVariable.p2p_exe and GlobalVariable.im_exe from numbered bapp
 * members, with one static method per list and no inputs or return values. loadP2P and loadIM copy
 * every numbered member in order, while loadIMexceldeSupported rewrites only part of im_exe with a
 * subset. Because loadIM and loadIMexceldeSupported write the same array, whichever runs last
 * decides the slots they share, and slots the subset method skips keep whatever was there before.
 * Nothing here creates the arrays, so they must already exist and be long enough before any call.
 */
using ICSharpCode.SharpZipLib.Zip;

namespace WindowsApplication1
{
     /// <summary>
     /// Stateless holder of the three loaders; all of its work is writing into GlobalVariable.
     /// </summary>
     class DN_bapp_load
    {
        /// <summary>
        /// Copies bapp.p2p01 through bapp.p2p88 into p2p_exe slots 0 through 87, so slot i always
        /// holds member number i + 1. The array needs at least 88 slots, or the write to slot 87
        /// throws IndexOutOfRangeException after the earlier slots are already filled; any slots
        /// past 87 are left unchanged.
        /// </summary>
        public static void loadP2P() 
        {
            // Slot numbers start at 0 while member numbers start at 01, so every pairing in this
            // list is shifted by one.
            GlobalVariable.p2p_exe[0] = bapp.p2p01;
            GlobalVariable.p2p_exe[1] = bapp.p2p02;
            GlobalVariable.p2p_exe[2] = bapp.p2p03;
            GlobalVariable.p2p_exe[3] = bapp.p2p04;
            GlobalVariable.p2p_exe[4] = bapp.p2p05;
            GlobalVariable.p2p_exe[5] = bapp.p2p06;
            GlobalVariable.p2p_exe[6] = bapp.p2p07;
            GlobalVariable.p2p_exe[7] = bapp.p2p08;
            GlobalVariable.p2p_exe[8] = bapp.p2p09;
            GlobalVariable.p2p_exe[9] = bapp.p2p10;
            GlobalVariable.p2p_exe[10] = bapp.p2p11;
            GlobalVariable.p2p_exe[11] = bapp.p2p12;
            GlobalVariable.p2p_exe[12] = bapp.p2p13;
            GlobalVariable.p2p_exe[13] = bapp.p2p14;
            GlobalVariable.p2p_exe[14] = bapp.p2p15;
            GlobalVariable.p2p_exe[15] = bapp.p2p16;
            GlobalVariable.p2p_exe[16] = bapp.p2p17;
            GlobalVariable.p2p_exe[17] = bapp.p2p18;
            GlobalVariable.p2p_exe[18] = bapp.p2p19;
            GlobalVariable.p2p_exe[19] = bapp.p2p20;
            GlobalVariable.p2p_exe[20] = bapp.p2p21;
            GlobalVariable.p2p_exe[21] = bapp.p2p22;
            GlobalVariable.p2p_exe[22] = bapp.p2p23;
            GlobalVariable.p2p_exe[23] = bapp.p2p24;
            GlobalVariable.p2p_exe[24] = bapp.p2p25;
            GlobalVariable.p2p_exe[25] = bapp.p2p26;
            GlobalVariable.p2p_exe[26] = bapp.p2p27;
            GlobalVariable.p2p_exe[27] = bapp.p2p28;
            GlobalVariable.p2p_exe[28] = bapp.p2p29;
            GlobalVariable.p2p_exe[29] = bapp.p2p30;
            GlobalVariable.p2p_exe[30] = bapp.p2p31;
            GlobalVariable.p2p_exe[31] = bapp.p2p32;
            GlobalVariable.p2p_exe[32] = bapp.p2p33;
            GlobalVariable.p2p_exe[33] = bapp.p2p34;
            GlobalVariable.p2p_exe[34] = bapp.p2p35;
            GlobalVariable.p2p_exe[35] = bapp.p2p36;
            GlobalVariable.p2p_exe[36] = bapp.p2p37;
            GlobalVariable.p2p_exe[37] = bapp.p2p38;
            GlobalVariable.p2p_exe[38] = bapp.p2p39;
            GlobalVariable.p2p_exe[39] = bapp.p2p40;
            GlobalVariable.p2p_exe[40] = bapp.p2p41;
            GlobalVariable.p2p_exe[41] = bapp.p2p42;
            GlobalVariable.p2p_exe[42] = bapp.p2p43;
            GlobalVariable.p2p_exe[43] = bapp.p2p44;
            GlobalVariable.p2p_exe[44] = bapp.p2p45;
            GlobalVariable.p2p_exe[45] = bapp.p2p46;
            GlobalVariable.p2p_exe[46] = bapp.p2p47;
            GlobalVariable.p2p_exe[47] = bapp.p2p48;
            GlobalVariable.p2p_exe[48] = bapp.p2p49;
            GlobalVariable.p2p_exe[49] = bapp.p2p50;
            GlobalVariable.p2p_exe[50] = bapp.p2p51;
            GlobalVariable.p2p_exe[51] = bapp.p2p52;
            GlobalVariable.p2p_exe[52] = bapp.p2p53;
            GlobalVariable.p2p_exe[53] = bapp.p2p54;
            GlobalVariable.p2p_exe[54] = bapp.p2p55;
            GlobalVariable.p2p_exe[55] = bapp.p2p56;
            GlobalVariable.p2p_exe[56] = bapp.p2p57;
            GlobalVariable.p2p_exe[57] = bapp.p2p58;
            GlobalVariable.p2p_exe[58] = bapp.p2p59;
            GlobalVariable.p2p_exe[59] = bapp.p2p60;
            GlobalVariable.p2p_exe[60] = bapp.p2p61;
            GlobalVariable.p2p_exe[61] = bapp.p2p62;
            GlobalVariable.p2p_exe[62] = bapp.p2p63;
            GlobalVariable.p2p_exe[63] = bapp.p2p64;
            GlobalVariable.p2p_exe[64] = bapp.p2p65;
            GlobalVariable.p2p_exe[65] = bapp.p2p66;
            GlobalVariable.p2p_exe[66] = bapp.p2p67;
            GlobalVariable.p2p_exe[67] = bapp.p2p68;
            GlobalVariable.p2p_exe[68] = bapp.p2p69;
            GlobalVariable.p2p_exe[69] = bapp.p2p70;
            GlobalVariable.p2p_exe[70] = bapp.p2p71;
            GlobalVariable.p2p_exe[71] = bapp.p2p72;
            GlobalVariable.p2p_exe[72] = bapp.p2p73;
            GlobalVariable.p2p_exe[73] = bapp.p2p74;
            GlobalVariable.p2p_exe[74] = bapp.p2p75;
            GlobalVariable.p2p_exe[75] = bapp.p2p76;
            GlobalVariable.p2p_exe[76] = bapp.p2p77;
            GlobalVariable.p2p_exe[77] = bapp.p2p78;
            GlobalVariable.p2p_exe[78] = bapp.p2p79;
            GlobalVariable.p2p_exe[79] = bapp.p2p80;
            GlobalVariable.p2p_exe[80] = bapp.p2p81;
            GlobalVariable.p2p_exe[81] = bapp.p2p82;
            GlobalVariable.p2p_exe[82] = bapp.p2p83;
            GlobalVariable.p2p_exe[83] = bapp.p2p84;
            GlobalVariable.p2p_exe[84] = bapp.p2p85;
            GlobalVariable.p2p_exe[85] = bapp.p2p86;
            GlobalVariable.p2p_exe[86] = bapp.p2p87;
            // Final write; adding a p2p89 member would mean writing slot 88, which the array would
            // need room for.
            GlobalVariable.p2p_exe[87] = bapp.p2p88;

        }
        
        
        /// <summary>
        /// Copies bapp.im01 through bapp.im46 into im_exe slots 0 through 45 with the same
        /// one-place shift, so slot 32 gets im33. im_exe needs at least 46 slots, and calling this
        /// after loadIMexceldeSupported replaces every slot that method wrote.
        /// </summary>
        public static void loadIM() 
        {
            GlobalVariable.im_exe[0] = bapp.im01;
            GlobalVariable.im_exe[1] = bapp.im02;
            GlobalVariable.im_exe[2] = bapp.im03;
            GlobalVariable.im_exe[3] = bapp.im04;
            GlobalVariable.im_exe[4] = bapp.im05;
            GlobalVariable.im_exe[5] = bapp.im06;
            GlobalVariable.im_exe[6] = bapp.im07;
            GlobalVariable.im_exe[7] = bapp.im08;
            GlobalVariable.im_exe[8] = bapp.im09;
            GlobalVariable.im_exe[9] = bapp.im10;
            GlobalVariable.im_exe[10] = bapp.im11;
            GlobalVariable.im_exe[11] = bapp.im12;
            GlobalVariable.im_exe[12] = bapp.im13;
            GlobalVariable.im_exe[13] = bapp.im14;
            GlobalVariable.im_exe[14] = bapp.im15;
            GlobalVariable.im_exe[15] = bapp.im16;
            GlobalVariable.im_exe[16] = bapp.im17;
            GlobalVariable.im_exe[17] = bapp.im18;
            GlobalVariable.im_exe[18] = bapp.im19;
            GlobalVariable.im_exe[19] = bapp.im20;
            GlobalVariable.im_exe[20] = bapp.im21;
            GlobalVariable.im_exe[21] = bapp.im22;
            GlobalVariable.im_exe[22] = bapp.im23;
            GlobalVariable.im_exe[23] = bapp.im24;
            GlobalVariable.im_exe[24] = bapp.im25;
            GlobalVariable.im_exe[25] = bapp.im26;
            GlobalVariable.im_exe[26] = bapp.im27;
            GlobalVariable.im_exe[27] = bapp.im28;
            GlobalVariable.im_exe[28] = bapp.im29;
            GlobalVariable.im_exe[29] = bapp.im30;
            GlobalVariable.im_exe[30] = bapp.im31;
            GlobalVariable.im_exe[31] = bapp.im32;
            GlobalVariable.im_exe[32] = bapp.im33;
            GlobalVariable.im_exe[33] = bapp.im34;
            GlobalVariable.im_exe[34] = bapp.im35;
            GlobalVariable.im_exe[35] = bapp.im36;
            GlobalVariable.im_exe[36] = bapp.im37;
            GlobalVariable.im_exe[37] = bapp.im38;
            GlobalVariable.im_exe[38] = bapp.im39;
            GlobalVariable.im_exe[39] = bapp.im40;
            GlobalVariable.im_exe[40] = bapp.im41;
            GlobalVariable.im_exe[41] = bapp.im42;
            GlobalVariable.im_exe[42] = bapp.im43;
            GlobalVariable.im_exe[43] = bapp.im44;
            GlobalVariable.im_exe[44] = bapp.im45;
            // Slot 45 is the last one written, so any slots beyond it keep their earlier values.
            GlobalVariable.im_exe[45] = bapp.im46;
        }

        /// <summary>
        /// Rewrites only slots 2 through 35 of im_exe and clears nothing else. Slots 0 and 1, and
        /// slots 36 and up, keep their earlier contents: after a prior loadIM, slot 0 still holds
        /// im01 and slot 40 still holds im41, while on a fresh array they keep their default value.
        /// The array needs at least 36 slots.
        /// </summary>
        public static void loadIMexceldeSupported()
        {
            // Slots 2 through 31 match loadIM exactly: each slot gets member number slot + 1, from
            // im03 to im32.
            GlobalVariable.im_exe[2] = bapp.im03;
            GlobalVariable.im_exe[3] = bapp.im04;
            GlobalVariable.im_exe[4] = bapp.im05;
            GlobalVariable.im_exe[5] = bapp.im06;
            GlobalVariable.im_exe[6] = bapp.im07;
            GlobalVariable.im_exe[7] = bapp.im08;
            GlobalVariable.im_exe[8] = bapp.im09;
            GlobalVariable.im_exe[9] = bapp.im10;
            GlobalVariable.im_exe[10] = bapp.im11;
            GlobalVariable.im_exe[11] = bapp.im12;
            GlobalVariable.im_exe[12] = bapp.im13;
            GlobalVariable.im_exe[13] = bapp.im14;
            GlobalVariable.im_exe[14] = bapp.im15;
            GlobalVariable.im_exe[15] = bapp.im16;
            GlobalVariable.im_exe[16] = bapp.im17;
            GlobalVariable.im_exe[17] = bapp.im18;
            GlobalVariable.im_exe[18] = bapp.im19;
            GlobalVariable.im_exe[19] = bapp.im20;
            GlobalVariable.im_exe[20] = bapp.im21;
            GlobalVariable.im_exe[21] = bapp.im22;
            GlobalVariable.im_exe[22] = bapp.im23;
            GlobalVariable.im_exe[23] = bapp.im24;
            GlobalVariable.im_exe[24] = bapp.im25;
            GlobalVariable.im_exe[25] = bapp.im26;
            GlobalVariable.im_exe[26] = bapp.im27;
            GlobalVariable.im_exe[27] = bapp.im28;
            GlobalVariable.im_exe[28] = bapp.im29;
            GlobalVariable.im_exe[29] = bapp.im30;
            GlobalVariable.im_exe[30] = bapp.im31;
            GlobalVariable.im_exe[31] = bapp.im32;
            // Here the pairing jumps: slot 32 takes im41 rather than im33, and slots 32 through 35
            // hold im41 through im44. im33 to im40, im45 and im46 are not written by this method.
            GlobalVariable.im_exe[32] = bapp.im41;
            GlobalVariable.im_exe[33] = bapp.im42;
            GlobalVariable.im_exe[34] = bapp.im43;
            // Final write, so slot 35 holds im44; after a prior loadIM, slot 36 still holds im37.
            GlobalVariable.im_exe[35] = bapp.im44;
        }
    }
}
