/*
 * Holds one read-only entry pairing a numeric code with a 16-bit value and carries it between XML
 * and objects. LoadFromXml converts attributes into the private fields, keeping unknown or
 * unparsable ones in xtraProperty. It then instantiates nested elements through ClassFactory and
 * loads them recursively with the same handle. WriteXml writes the attributes back, filling an
 * empty rn from dn, and then calls childWriteXml. Both code and value are naming properties, so
 * the relative name poluint16-{code}-val-{value} follows whatever was loaded.
 */
namespace Calranex.Aci {
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Security.Cryptography;
using System.Text.RegularExpressions;



public class LldptlvpolUInt16 : ManagedObject {

    /// <summary>
    /// Sets the four low bits at once; MarkDirty has no per-property masks to choose from.
    /// </summary>
    private const uint FLD_MASK0=0xf;

    static Dictionary<string, int> propInfo;


    private string childAction;

    private ushort code;

    private string lcOwn;

    private string modTs;

    /// <summary>
    /// Ranges 0–65535 and is a naming field, so it is part of MakeRn's result.
    /// </summary>
    private ushort value;


    public LldptlvpolUInt16() {
        
    }

    /// <summary>
    /// Parent first, then registration in the parent's collection. A null pMo throws at
    /// AddManagedObject.
    /// </summary>
    public LldptlvpolUInt16(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assignment overwrites dirtyMask0, so bits outside FLD_MASK0 do not survive.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }


    protected internal string ChildAction {
        get { return  childAction; }
        
    }


    /// <summary>
    /// Name:'code' 
    /// Policy UInt16 Type
    /// </summary>
    public ushort Code {
        get { return code; }

    }

    /// <summary>
    /// Name:'lcOwn' 
    /// Local Owner
    /// </summary>
    public string LcOwn {
        get { return lcOwn; }

    }

    /// <summary>
    /// Name:'modTs' 
    /// Modification Timestamp
    /// </summary>
    public string ModTs {
        get { return modTs; }

    }

    /// <summary>
    /// Name:'value' 
    /// Policy UInt16 Value
    /// </summary>
    public ushort Value {
        get { return value; }

    }





    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "lldptlvpolUInt16", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // An unchanged object is skipped entirely in Dirty mode, together with its nested objects.
        if(option==WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // Each attribute needs All. In Dirty mode a dirty object gets its element and children but
        // no attributes.
        if (option == WriteXmlOption.All) {
               w.WriteAttributeString("childAction", childAction);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("code", code.ToString());
        }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dn", dn);
    }
        if (option == WriteXmlOption.All) {
               w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All) {
               w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
            // An empty rn with a non-empty dn is cut from dn: the regex removes the longest prefix
            // ending in a '/' outside brackets, tracking depth with the balancing group d. E.g.
            // "uni/p/poluint16-2-val-1500" gives "poluint16-2-val-1500", and "a/b[c/d]" gives
            // "b[c/d]".
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
        }
        if (option == WriteXmlOption.All) {
               w.WriteAttributeString("status", status);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("value", value.ToString());
        }
        childWriteXml(w,option);
        w.WriteEndElement();
    }

    override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
               // Read while still on the element, because moving onto attributes makes
               // IsEmptyElement report false.
               bool empty = r.IsEmptyElement;
	SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Exceptions from XmlConvert or from Add go to the catch, so a single bad
                // attribute does not end the loop.
                try {
                    switch (r.Name)
                    {
   	               case "childAction":
   	                  childAction = r.Value;
   	                  break;
   	               case "code":
   	                  code = XmlConvert.ToUInt16(r.Value);
   	                  break;
   	               case "dn":
   	                  dn = r.Value;
   	                  break;
   	               case "lcOwn":
   	                  lcOwn = r.Value;
   	                  break;
   	               case "modTs":
   	                  modTs = r.Value;
   	                  break;
                       case "rn":
                           // dn must have been read before rn for this fallback to fire. Otherwise
                           // rn stays empty and WriteXml derives it later.
                           rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                           break;
   	               case "status":
   	                  status = r.Value;
   	                  break;
   	               case "value":
   	                  // "65536" or a negative number throws OverflowException. The text then goes
   	                  // to xtraProperty, leaving value at its previous content.
   	                  value = XmlConvert.ToUInt16(r.Value);
   	                  break;
   		    default:
                         xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
   			 break;
                    }
                }
                catch
                {
                      // The indexer records the raw text for both a failed conversion and a failed
                      // Add.
                      xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so further reads would run into the parent's
            // nodes.
            if (empty) return;
            // Breaks on the first end tag. A child loaded by this pattern consumes its own end
            // tag, so the one reached here is this element's.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Non-element nodes such as text, whitespace and comments are ignored.
                if (r.NodeType != XmlNodeType.Element) continue;
            	// Adding before loading keeps the child in this.child even if its LoadFromXml
            	// throws.
            	AciBase child = ClassFactory.CreateObject(r.Name);
            	this.child.Add(child);			    
            	child.LoadFromXml(r,Acihandle);
            }
    }
    public  override string MakeRn() {
        // Produces Meta's poluint16-{code}-val-{value}; e.g. code 2 and value 1500 give
        // "poluint16-2-val-1500". A fresh instance gives "poluint16-0-val-0".
        return string.Format("poluint16-{0}-val-{1}",code.ToString().ToLower(),value.ToString());
    }
   /// <summary>
   /// Returns the literal "None"; string.Format without arguments yields its format string.
   /// </summary>
   public  string MakePDn() {
      return string.Format("None");
   }



    public static string[] AccessPrivilege = { "access-protocol-l1","admin","fabric-protocol-l1" };
    /// <summary>
    /// Property metadata for 'code', Policy UInt16 Type.
    /// </summary>
    public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta(
        "Code", 
        "code", 
        typeof(ushort), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.Naming,
						null,
						null,
        null,
        new string[]{ },
        new string[]{ "0-4294967295" }
    );
    /// <summary>
    /// Property metadata for 'dn', This property cannot be set.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
        "Dn", 
        "dn", 
        typeof(string), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
						(uint)(0),
						(uint)(256),
        null,
        new string[]{ },
        new string[]{ "0-4294967295" }
    );
    /// <summary>
    /// Property metadata for 'lcOwn', Local Owner.
    /// </summary>
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
        "LcOwn", 
        "lcOwn", 
        typeof(string), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
						null,
						null,
        null,
        new string[]{ "defaultValue","implicit","local","policy","replica","resolveOnBehalf" },
        new string[]{ "0-4294967295" }
    );
    /// <summary>
    /// Property metadata for 'modTs', Modification Timestamp.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
        "ModTs", 
        "modTs", 
        typeof(string), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
						null,
						null,
        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[]{ "defaultValue","never" },
        new string[]{ "0-4294967295" }
    );
    /// <summary>
    /// Property metadata for 'rn', This property cannot be set.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
        "Rn", 
        "rn", 
        typeof(string), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
						(uint)(0),
						(uint)(256),
        null,
        new string[]{ },
        new string[]{ "0-4294967295" }
    );
    /// <summary>
    /// Property metadata for 'status'.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
        "Status", 
        "status", 
        typeof(string), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadWrite,
						null,
						null,
        @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        new string[]{ },
        new string[]{ "0-4294967295" }
    );
    /// <summary>
    /// Property metadata for 'value', Policy UInt16 Value.
    /// </summary>
    public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta(
        "Value", 
        "value", 
        typeof(ushort), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.Naming,
						null,
						null,
        null,
        new string[]{ },
        new string[]{ "0-4294967295" }
    );

    /// <summary>
    /// Meta pairs the rn template with two Naming descriptors, code and value, matching MakeRn. It
    /// marks the class OutputOnly with the same three privileges as AccessPrivilege. Its seven
    /// descriptors are alphabetical and omit childAction. dn and rn have 0 and 256 bounds. Status
    /// accepts up to three comma-joined words from created, modified and deleted.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(
        "LldptlvpolUInt16",
        "lldptlvpolUInt16",
        "poluint16-{code}-val-{value}",
        _VersionMeta.Version102j,
        AciMoMeta.AccessType.OutputOnly,
        new string[]{},
        new string[]{"access-protocol-l1","admin","fabric-protocol-l1"},
        new AciPropertyMeta[]{ CodeMeta,DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,ValueMeta }
    );

}

}
