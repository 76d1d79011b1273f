/*
 * Holds one integer code, exposed both by the Code property and by getCode.
 */
namespace com.obdavio.dtmgen.csguilib
{
  /// <summary>
  /// Summary description for MESSAGE.
  /// </summary>
  public class MESSAGE
  {
    private int code;
    
    public int Code
    {
      get {return code;}
      set {code = value;}
    }
    public MESSAGE ()
    {
    }

    public int getCode ()
    {
      return code;
    }
  }
}
