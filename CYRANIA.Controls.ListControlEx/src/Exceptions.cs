/*
 * Defines four exception types for column errors, each with a fixed message; NoSuchColumnException
 * puts the given column name into its message.
 */
using System;

namespace CYRANIA.Controls.ListControlEx {
	public class DuplicateColumnException : Exception	{
    public DuplicateColumnException() : base("A column with this name is already in the table") {}
  }

  public class NoSuchColumnException : Exception {
    public NoSuchColumnException(string colName) : base("A column with the name " + colName + " does not exist in this ResultRowItem"){}
  }

  public class IllegalColumnNameException : Exception {
    public IllegalColumnNameException() : base("You cannot use this name for a column") {}
  }

  public class IllegalColumnTypeException : Exception {
    public IllegalColumnTypeException() : base("You can only add objects derived from ResultColumn") {}
  }
}
