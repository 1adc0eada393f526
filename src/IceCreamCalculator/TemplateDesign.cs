using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace IceCreamCalculator
{
  /// <summary>
  /// Class to Store Template Designs to a XML File
  /// </summary>
  [XmlInclude(typeof(TextObject))]
  [XmlInclude(typeof(LineObject))]
  [Serializable]
  public class TemplateDesign
  {
    /// <summary>
    /// Null until set or loaded; callers check for null before use.
    /// </summary>
    private List<TemplateObject> Atemplates;
    private string Aname = "";

    public TemplateDesign()
    {
    }
    public List<TemplateObject> templates
    {
      get { return Atemplates; }
      set { Atemplates = value; }
    }

    public string Name
    {
      get { return Aname; }
      set { Aname = value; }
    }

    /// <summary>
    /// Save Function
    /// </summary>
    /// <param name="fname">Full path of the file to write</param>
    public void Save(string fname)
    {
      System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(TemplateDesign));
      // FileMode.Create cuts an existing file to zero length, so a failed write leaves a broken
      // file.
      FileStream fileStream = new FileStream(fname, FileMode.Create);
      try
      {
        xs.Serialize(fileStream, this);
      }
      catch (Exception ex)
      {
        // Errors are shown and not rethrown, so the caller cannot tell that the save failed.
        MessageBox.Show(ex.Message);
        fileStream.Close();
      }
      fileStream.Close();
    }

    /// <summary>
    /// Returns the Template Design Object
    /// </summary>
    /// <param name="fname">Filename of file to load</param>
    public static TemplateDesign Load(string fname)
    {
      TemplateDesign rt = new TemplateDesign();
      // A missing file gives an empty design with a null list, not an error.
      if (!File.Exists(fname)) return rt;
      try
      {
        System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(TemplateDesign));
        FileStream fileStream = new FileStream(fname, FileMode.Open);
        // On a read error rt stays as the empty instance, with a null list.
        rt = xs.Deserialize(fileStream) as TemplateDesign;
        fileStream.Close();
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }

      return rt;
    }
  }
}
