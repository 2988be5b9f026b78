/*
 * Login response tagged bnType.LOGIN, holding a success flag, sequence, entity type, token, name
 * and time. The field defaults (false, null, entType.none) remain only on the parameterless path.
 * The other constructor sets all six fields and takes name before type.
 */
using nn.com;
using System;
namespace bn.srv
{
    // 로그인 데이타
    [Serializable]
    public class brLogin : brData
    {
        public bool Result = false;

        public String Seq = null;

        public entType Type = entType.none;

        public String Token = null;

        public String Name = null;

        public String Time = null;
        
        public brLogin(bool suc, String name, entType type, String seq, String token, String time)
        {
            dataType = bnType.LOGIN;
            Result = suc;
            Seq = seq;
            Type = type;
            Token = token;
            Name = name;
            Time = time;
        }

        //for deseriazlization
        public brLogin()
        {
            dataType = bnType.LOGIN;
        }
    }

}
