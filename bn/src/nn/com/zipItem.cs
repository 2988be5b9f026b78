/*
 * A serializable record of three strings that ToString joins with single spaces; a null part
 * becomes empty text.
 */
using System;

namespace nn.com
{
[Serializable]
public class zipItem
{
  public string mSido   = null;
  public string mGugun  = null;
  public string mDong   = null;

  public zipItem()
  {
  }

  public zipItem(string sido, string gugun, string dong)
  {
    mSido  = sido;
    mGugun = gugun;
    mDong  = dong;
  }

  public override string ToString()
  {
    return mSido + " " + mGugun + " " + mDong;
  }
}

}
