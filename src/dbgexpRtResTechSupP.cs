/*
 * Converts one dbgexpRtResTechSupP record between XML and a C# object whose public properties only
 * have getters. Static AciPropertyMeta fields describe each attribute, and the AciMoMeta field
 * ties them to a naming template built on TDn. LoadFromXml reads attributes into the private
 * fields, keeps unknown ones in xtraProperty, then builds each nested element through
 * ClassFactory. WriteXml writes the same attributes back, then the children. MakeRn reads tDn, so
 * tDn has to be set by the two-argument constructor or by XML before a relative name is built.
 */
using System.Collections.Generic;
using System.Xml;
namespace Calranex.Aci {
public class DbgexpRtResTechSupP : ManagedObject {

    public DbgexpRtResTechSupP()
	{
	}

	/// <summary>
	/// Links both ways: stores pMo as the parent, then registers this object in pMo's collection,
	/// so pMo must not be null.
	/// </summary>
	public DbgexpRtResTechSupP( 
                                    ManagedObject pMo)
	{
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Besides linking to the parent, assigns the naming value tDn directly; nothing here checks it
	/// against the 0–256 range listed in TDnMeta.
	/// </summary>
	public DbgexpRtResTechSupP( 
                                    ManagedObject pMo
                                , string tDn
                                )
	{
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = tDn;
	}
    /// <summary>
    /// Holds the same single "admin" entry as the privilege array passed to Meta below.
    /// </summary>
    public static string[] AccessPrivilege = 
        new string[] 
        { 
            "admin"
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

    /// <summary>
    /// The pattern takes a four-digit year, month 01–12, day 00–31, hour 00–23, minutes and seconds
    /// 00–59, an optional three-digit fraction and an optional +hh:mm offset.
    /// </summary>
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

    /// <summary>
    /// Accepts up to three of created, modified or deleted separated by commas, such as
    /// "created,modified". Because every part is optional, an empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ( 
        "Status", "status", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        new string[] {}, 
        new string[] { "0-4294967295" }) ;

    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ( 
        "TCl", "tCl", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {"defaultValue","fabricInst","unspecified"}, 
        new string[] { "0-4294967295" }) ;

    /// <summary>
    /// TDn is the one Naming property here and fills the bracketed placeholder in Meta's
    /// relative-name template.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ( 
        "TDn", "tDn", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null,
        new string[] {}, 
        new string[] { "0-4294967295" }) ;


    /// <summary>
    /// The template "rtfabricResTechSupP-{[TDn]}" is the same shape that MakeRn produces from tDn.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta( 
        "DbgexpRtResTechSupP",
        "dbgexpRtResTechSupP", 
        "rtfabricResTechSupP-{[TDn]}", 
        _VersionMeta.Version102j,
        AciMoMeta.AccessType.OutputOnly,
        new string[] {}, 
        new string[] { "admin" }, 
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
    /// Replaces the mask rather than OR-ing into it. 15 is binary 1111, the low four bits. No
    /// property in this class sets individual bits, and WriteXml consults only IsDirty.
    /// </summary>
    public override void MarkDirty ()
    {
            dirtyMask0 = FLD_MASK0;
    }
    

            /// <summary>
            /// Filled only by LoadFromXml, and readable only inside the assembly or by subclasses.
            /// </summary>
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
            WriteXml(w, "dbgexpRtResTechSupP" , option);
            }
            /// <summary>
            /// writes object as XML to the XMLwriter
            /// </summary>

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // With the Dirty option and nothing dirty, no element is written at all, not even the
      // children.
      if ( option == WriteXmlOption.Dirty && !IsDirty())
      return;

        w.WriteStartElement(localName);
        // Every attribute in this method is gated on All. A Dirty write of a dirty object
        // therefore emits a bare element with only its children, and any other option emits no
        // attributes.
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
            // When rn is empty, the last segment of dn is written instead. The balanced-group
            // pattern strips the longest prefix that ends in a '/' outside square brackets. For
            // example, "a/b-[c/d]" becomes "b-[c/d]", because the '/' inside the brackets is
            // skipped. If there is no such '/', dn is written unchanged.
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


        // Children follow the attributes because XmlWriter accepts attributes only before any
        // element content.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    /// <summary>
    /// Reads the object from XML
    /// </summary>
    /// <remarks> Reads the xml stream using XMLReader and loads it into this DbgexpRtResTechSupP </remarks>
    /// <param name="r"> The open XMLReader</param>
    /// <param name="Acihandle"> AciHandle object to create the ManagedObject</param>

public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{
		// Captured before moving onto the attributes, because IsEmptyElement reports false once
		// the reader sits on an attribute node.
		bool empty = r.IsEmptyElement;
        // The same handle is passed explicitly to every child loaded below.
        this.SetHandle(Acihandle);
        //Loop thru attributes and load them into C# object

        while (r.MoveToNextAttribute())
        {
            try
            {
                // Known names are copied into fields as raw strings, with no pattern or range
                // checks from the metadata.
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
                    // The dn fallback uses whatever dn holds at this moment. It works only if the
                    // dn attribute came earlier in the element, or dn was already set.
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
                    // The key is the attribute name after Utils.FirstCharUpper. WriteXml in this
                    // class does not write these entries back.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;

                }
            }
            catch
            {
                // If anything in the switch throws, the raw value is stored with the indexer under
                // the same key instead of with Add.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }

        }
    // An empty element has no content and no end tag. Reading further here would consume the
    // parent's following nodes.
    if ( empty)
     return;

  while(r.Read())
  {
        // Each child's LoadFromXml consumes its own end tag, so the first EndElement met at this
        // level closes this element.
        if (r.NodeType == XmlNodeType.EndElement)
        {
            break;
        }

        // Skips text, whitespace and comments between child elements.
        if (r.NodeType != XmlNodeType.Element)
        continue;

        // The element name picks the class. The child is added to the list before it loads its own
        // attributes and subtree from the same reader.
        AciBase child = ClassFactory.CreateObject(r.Name);
        this.child.Add(child);

        child.LoadFromXml( r, Acihandle);
    }



}


public override string MakeRn()
{
    // For tDn "x" this returns "rtfabricResTechSupP-[x]". A null tDn gives
    // "rtfabricResTechSupP-[]".
    return string.Format("rtfabricResTechSupP-[{0}]",
                                                tDn);

}

public string MakePDn()
{
    // Returns the literal "None" whatever the object's state.
    return string.Format("None"
                                     );

}




}
}
