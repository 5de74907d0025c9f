/*
 * Converts one dbgexpRtUserExportPolicy record between XML and a C# object whose public properties
 * are read-only. The relative name in Meta is the fixed string "rtUserExportPolicy" with no
 * placeholder, and tDn here is an ordinary read-only attribute filled only from XML. LoadFromXml
 * copies known attributes into fields, sends unknown ones to xtraProperty and recursively loads
 * nested elements created by ClassFactory. WriteXml emits those attributes only for
 * WriteXmlOption.All, then the children.
 */
using System.Collections.Generic;
using System.Xml;
namespace Calranex.Aci {
public class DbgexpRtUserExportPolicy : ManagedObject {

    public DbgexpRtUserExportPolicy()
	{
	}

	/// <summary>
	/// Sets the parent reference first, then adds this object to pMo's collection. A null pMo would
	/// fail on that second call.
	/// </summary>
	public DbgexpRtUserExportPolicy( 
                                    ManagedObject pMo)
	{
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
	}
    /// <summary>
    /// The single entry is an empty string, the same value given to Meta's privilege array.
    /// </summary>
    public static string[] AccessPrivilege = 
        new string[] 
        { 
            ""
        };

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ( 
        "Dn", "dn", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
        new string[] {}, 
        new string[] { "0-4294967295" }) ;

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ( 
        "LcOwn", "lcOwn", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, 
        new string[] { "0-4294967295" }) ;

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ( 
        "ModTs", "modTs", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
        new string[] {"defaultValue","never"}, 
        new string[] { "0-4294967295" }) ;

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ( 
        "Rn", "rn", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
        new string[] {}, 
        new string[] { "0-4294967295" }) ;

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ( 
        "Status", "status", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        new string[] {}, 
        new string[] { "0-4294967295" }) ;

    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ( 
        "TCl", "tCl", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {"aaaUser","defaultValue","unspecified"}, 
        new string[] { "0-4294967295" }) ;

    /// <summary>
    /// Unlike a Naming property, TDn here is ReadOnly, and Meta's relative name does not reference
    /// it.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ( 
        "TDn", "tDn", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
        new string[] {}, 
        new string[] { "0-4294967295" }) ;


    /// <summary>
    /// The relative-name template has no braces, so it contains no property value.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta( 
        "DbgexpRtUserExportPolicy",
        "dbgexpRtUserExportPolicy", 
        "rtUserExportPolicy", 
        _VersionMeta.Version102j,
        AciMoMeta.AccessType.OutputOnly,
        new string[] {}, 
        new string[] { "" }, 
        new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });


    private static Dictionary<string, int> propertyMap = null;

    // Local properties
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;

    // Local constants
    private const uint FLD_MASK0 = 15;


    /// <summary>
    /// Overwrites dirtyMask0 with 15, the low four bits set. Nothing else in this class touches
    /// individual bits.
    /// </summary>
    public override void MarkDirty ()
    {
            dirtyMask0 = FLD_MASK0;
    }
    

            protected internal string ChildAction
           { 
                get { return this.childAction; } 
           }

            /// <summary>
            ///  Type: string\n
            ///  Range: 0-4294967295
            /// </summary>
            public string LcOwn 
            {
                get { return this.lcOwn; } 
            }

            /// <summary>
            ///  Type: string\n
            ///  Range: 0-4294967295
            /// </summary>
            public string ModTs 
            {
                get { return this.modTs; } 
            }

            /// <summary>
            ///  Tenant Class\n
            ///  Type: string\n
            ///  Range: 0-4294967295
            /// </summary>
            public string TCl 
            {
                get { return this.tCl; } 
            }

            /// <summary>
            ///  Target object DN\n
            ///  Type: string\n
            ///  Range: 0-256
            /// </summary>
            public string TDn 
            {
                get { return this.tDn; } 
            }

            /// <summary>
            /// Add a child managed object under this object.
            /// </summary>
            /// <param name="mo"> The object to be added as a child to this node </param>

            public void AddChild(ManagedObject mo)
            {
                child.Add(mo);
            }

            /// <summary>
            /// Writes the object to XML
            /// </summary>
            public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
            {
            WriteXml(w, "dbgexpRtUserExportPolicy" , option);
            }
            /// <summary>
            /// writes object as XML to the XMLwriter
            /// </summary>

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // A Dirty write of an object that IsDirty reports as clean produces no output.
      if ( option == WriteXmlOption.Dirty && !IsDirty())
      return;

        w.WriteStartElement(localName);
        // All attributes below require All, so with Dirty only the start tag, the children and the
        // end tag are written.
        if ( option == WriteXmlOption.All)
        w.WriteAttributeString("childAction", this.childAction);


            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("dn", this.dn);
        }

        if ( option == WriteXmlOption.All)
        w.WriteAttributeString("lcOwn", this.lcOwn);

        if ( option == WriteXmlOption.All)
        w.WriteAttributeString("modTs", this.modTs);


            if (option == WriteXmlOption.All)
            {
            // An empty rn is replaced by dn minus everything up to its last '/' outside square
            // brackets. For example, "p/q-[r/s]" becomes "q-[r/s]".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }


            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("status", this.status);
        }

        if ( option == WriteXmlOption.All)
        w.WriteAttributeString("tCl", this.tCl);


            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("tDn", this.tDn);
        }


        // Written after every attribute, as XmlWriter requires, and before the element is closed.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    /// <summary>
    /// Reads the object from XML
    /// </summary>
    /// <remarks> Reads the xml stream using XMLReader and loads it into this DbgexpRtUserExportPolicy </remarks>
    /// <param name="r"> The open XMLReader</param>
    /// <param name="Acihandle"> AciHandle object to create the ManagedObject</param>

public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{
		// Read first, because moving onto an attribute node makes IsEmptyElement report false.
		bool empty = r.IsEmptyElement;
        this.SetHandle(Acihandle);
        //Loop thru attributes and load them into C# object

        while (r.MoveToNextAttribute())
        {
            try
            {
                // Values are stored as given, without the patterns or allowed values from the
                // metadata above.
                switch (r.Name)
                {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "lcOwn":
                    this.lcOwn = r.Value;
                    break;
                case "modTs":
                    this.modTs = r.Value;
                    break;
                case "rn":
                    // Deriving rn from dn here depends on the dn attribute having been read
                    // earlier in the same element.
                    this.rn= ( string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value); ;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                case "tCl":
                    this.tCl = r.Value;
                    break;
                case "tDn":
                    this.tDn = r.Value;
                    break;
                default:
                    // Unmatched names are kept under Utils.FirstCharUpper of the attribute name.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;

                }
            }
            catch
            {
                // A failure in the switch stores the value through the indexer, so the same key is
                // written rather than added.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }

        }
    // Self-closing element: there are no children and no end tag to read.
    if ( empty)
     return;

  while(r.Read())
  {
        // Only this element's own end tag reaches here, because each child's loop stops at and
        // consumes its own.
        if (r.NodeType == XmlNodeType.EndElement)
        {
            break;
        }

        if (r.NodeType != XmlNodeType.Element)
        continue;

        // The class is created from the element name and listed as a child before its own
        // LoadFromXml advances the reader.
        AciBase child = ClassFactory.CreateObject(r.Name);
        this.child.Add(child);

        // Shares the reader, so when this returns the reader sits at the child's end, and the next
        // Read moves on to the following sibling.
        child.LoadFromXml( r, Acihandle);
    }



}



public string MakePDn()
{
    // Produces the constant "None" for every instance.
    return string.Format("None"
                                     );

}




}
}
