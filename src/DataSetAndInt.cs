/*
 * Holds a DataSet and an integer together so both can be passed around as one object.
 */
using System.Data;


namespace Isometry {
  class DataSetAndInt {
    public int IntOfMyDataSetAndInt;
    public DataSet MyDataSetOfMyDataSetAndInt;

    /// <summary>
    /// Keeps the caller's DataSet reference rather than a copy, and accepts null without a check.
    /// </summary>
    public DataSetAndInt(DataSet _MyDataSetOfMyDataSetAndInt, int _IntOfMyDataSetAndInt) {

      IntOfMyDataSetAndInt = _IntOfMyDataSetAndInt;
      MyDataSetOfMyDataSetAndInt = _MyDataSetOfMyDataSetAndInt;
    }
  }
}
