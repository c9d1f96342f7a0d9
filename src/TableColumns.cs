using System;

// what the grid-column classes of the webshop, supplier and purchase order tables share

class TableColumns {
  // type: 0 bool, 1 int, 2 string, 3 decimal, 4 datetime
  static Type[] data_types = { typeof(bool), typeof(int), typeof(string), typeof(decimal), typeof(DateTime) };

  public string[] title;
  public int[] type;
  public int[] default_width;

  protected TableColumns(int num_columns) {
    title = new string[num_columns];
    type = new int[num_columns];
    default_width = new int[num_columns];
  }

  protected void column(int index, string column_title, int column_type, int width) {
    title[index] = column_title;
    type[index] = column_type;
    default_width[index] = width;
  }

  public Type get_data_type(int i) {
    if (type[i] >= 0 && type[i] < data_types.Length)
      return data_types[type[i]];
    return typeof(string); // default
  }

  public string label(int index){
    if(index >= title.Length)
      return "";
    return "dataSet" + title[index];
  }
};
