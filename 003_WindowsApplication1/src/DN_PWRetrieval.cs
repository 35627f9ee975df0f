using System;

namespace WindowsApplication1
{
    class DN_PWRetrieval
    {
        /// <summary>
        /// Password recovery sends the key code, so it is offered only when the product has one.
        /// </summary>
        public static bool PW_Retrieval()
        {
            return GlobalClass.Infos[0] != null && GlobalClass.Infos[0] != "";
        }
    }
}
