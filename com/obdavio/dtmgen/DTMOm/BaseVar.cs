/*
 * Defines the abstract base for configurable variables. Each value accessor comes in three shapes:
 * a single string, a one-dimensional array or a two-dimensional array, all handed back through an
 * out parameter. Each accessor reads from one source: screen, GUI, database, device or factory
 * default. Every base version yields null, so a subclass overrides only the shapes and sources it
 * actually holds. The setter hooks do nothing here. GetParamType lets callers tell concrete kinds
 * apart by value instead of by type tests.
 */
namespace com.obdavio.dtmgen.DTMOm
{
  /// <summary>
  /// Summary description for BaseVar.
  /// </summary>
  public abstract class BaseVar
  {
    /// <summary>
    /// Each concrete kind reports its own member through an override of GetParamType; the base
    /// reports BaseVar.
    /// </summary>
    public enum ParamType
    {
      BaseVar,
      BaseConfigParam,
      TableTypeConfigParam,
      ArrayConfigParam,
      ListConfigParam,
      RangeConfigParam,
      DTMVariable
    }

    /// <summary>
    /// base class for all configurable variables. 
    /// Defines the base methods to access the GUI and Device values of an individual variable.
    /// </summary>
    protected string _ActualName;
    protected int _varDataLength;
    protected string _dataType;
    protected string _format;

    public string Format
    {
      get
      {
        return _format;
      }
      set
      {
        _format = value;
      }
    }

    public string DataType
    {
      get
      {
        return _dataType;
      }
      set
      {
        _dataType = value;
      }
    }

    public string ActualName
    {
      get
      {
        return _ActualName;
      }
      set
      {
        _ActualName = value;
      }
    }

    public int DataLength
    {
      get
      {
        return _varDataLength;
      }
      set
      {
        _varDataLength = value;
      }
    }

    public virtual ParamType GetParamType()
    {
      return ParamType.BaseVar;
    }

    /// <summary>
    /// Callers must be ready for null from any accessor a subclass does not override, for every
    /// shape and source.
    /// </summary>
    public virtual void GetScreenVal (out string str)
    {
      str = null;
    }

    public virtual void GetGuiVal (out string str)
    {
      str = null;
    }

    public virtual void GetDBVal (out string str)
    {
      str = null;
    }

    public virtual void GetDeviceVal (out string str)
    {
      str = null;
    }

    public virtual void GetFactoryDefault (out string str)
    {
      str = null;
    }

    public virtual void GetScreenVal (out string[] strArray)
    {
      strArray = null;
    }

    public virtual void GetGuiVal (out string[] strArray)
    {
      strArray = null;
    }

    public virtual void GetDBVal (out string[] strArray)
    {
      strArray = null;
    }

    public virtual void GetDeviceVal (out string[] strArray)
    {
      strArray = null;
    }

    public virtual void GetFactoryDefault (out string[] strArray)
    {
      strArray = null;
    }

    public virtual void GetScreenVal (out string[,] strArray)
    {
      strArray = null;
    }

    public virtual void GetGuiVal (out string[,] strArray)
    {
      strArray = null;
    }

    public virtual void GetDBVal (out string[,] strArray)
    {
      strArray = null;
    }

    public virtual void GetDeviceVal (out string[,] strArray)
    {
      strArray = null;
    }

    public virtual void GetFactoryDefault (out string[,] strArray)
    {
      strArray = null;
    }

    /// <summary>
    /// The base set hooks ignore their input, so a value passed to a variable that does not
    /// override the matching shape is dropped.
    /// </summary>
    public virtual void SetDeviceValFromDevice (string str)
    {}

    public virtual void SetDeviceValFromDevice (string[] strArray)
    {}

    public virtual void SetDeviceValFromDevice (string[,] strMultiArray)
    {}

    public virtual void SetGuiVal (string str)
    {}

    /// <summary>
    /// Protected so that instances come only from subclasses.
    /// </summary>
    protected BaseVar()
    {}
  }
}
