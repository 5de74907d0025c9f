/*
 * Holds one read-only entry pairing a numeric code with a one-byte value and moves it to and from
 * XML. LoadFromXml parses attributes into the private fields, routing unknown or unparsable ones
 * to xtraProperty. It then builds each nested element through ClassFactory and loads it with the
 * same handle. WriteXml writes the attributes back, deriving an empty rn from dn, and then calls
 * childWriteXml. Both code and value are naming properties, so the relative name
 * polubyte-{code}-val-{value} changes with either loaded field.
 */
namespace Calranex.Aci {
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Security.Cryptography;
using System.Text.RegularExpressions;



public class LldptlvpolUByte : ManagedObject {

    /// <summary>
    /// All four low bits are set, and MarkDirty applies them together rather than per property.
    /// </summary>
    private const uint FLD_MASK0=0xf;

    static Dictionary<string, int> propInfo;


    private string childAction;

    private ushort code;

    private string lcOwn;

    private string modTs;

    /// <summary>
    /// Holds 0–255. It is a naming field, so it appears in the rn built by MakeRn.
    /// </summary>
    private byte value;


    public LldptlvpolUByte() {
        
    }

    /// <summary>
    /// Links parent then child. A null pMo fails at AddManagedObject, which is called on it.
    /// </summary>
    public LldptlvpolUByte(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Plain assignment replaces dirtyMask0, dropping any bits beyond the four in FLD_MASK0.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }


    protected internal string ChildAction {
        get { return  childAction; }
        
    }


    /// <summary>
    /// Name:'code' 
    /// Policy UInt8 Type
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
    /// Policy UInt8 Value
    /// </summary>
    public byte Value {
        get { return value; }

    }





    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "lldptlvpolUByte", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // Under Dirty an unchanged object emits nothing, including its children.
        if(option==WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // Attributes are written only under All; a dirty object written with Dirty gets an element
        // with no attributes plus its children.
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
            // When rn is empty and dn is set, the regex removes everything through the last '/' at
            // bracket depth zero. The named group d pushes on '[' and pops on ']', and the
            // conditional fails while d is open. E.g. "uni/p/polubyte-3-val-200" gives
            // "polubyte-3-val-200".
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
               // Taken before attribute navigation, since IsEmptyElement is false while the reader
               // sits on an attribute.
               bool empty = r.IsEmptyElement;
	SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Conversion errors and a throwing Add both divert to the catch, so the attribute
                // loop always finishes.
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
                           // Derivation from dn works only when the dn attribute preceded rn.
                           // Otherwise rn stays empty until WriteXml derives it.
                           rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                           break;
   	               case "status":
   	                  status = r.Value;
   	                  break;
   	               case "value":
   	                  // A value above 255, such as "256", throws OverflowException. The raw text
   	                  // then goes to xtraProperty and value keeps its previous content.
   	                  value = XmlConvert.ToByte(r.Value);
   	                  break;
   		    default:
                         xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
   			 break;
                    }
                }
                catch
                {
                      // The indexer stores the raw attribute text whether the conversion failed or
                      // the Add did.
                      xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Nothing is read past a self-closing element, so the parent's following nodes stay
            // untouched.
            if (empty) return;
            // Ends at the first end tag. Children loaded by this pattern consume their own end
            // tags, so the one met here belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
            	// The child is added before it loads, so it remains in this.child if its load
            	// throws.
            	AciBase child = ClassFactory.CreateObject(r.Name);
            	this.child.Add(child);			    
            	child.LoadFromXml(r,Acihandle);
            }
    }
    public  override string MakeRn() {
        // Produces Meta's polubyte-{code}-val-{value}; e.g. code 3 and value 200 give
        // "polubyte-3-val-200". A default instance gives "polubyte-0-val-0".
        return string.Format("polubyte-{0}-val-{1}",code.ToString().ToLower(),value.ToString());
    }
   /// <summary>
   /// Returns the fixed text "None"; the format string has no placeholders.
   /// </summary>
   public  string MakePDn() {
      return string.Format("None");
   }



    public static string[] AccessPrivilege = { "access-protocol-l1","admin","fabric-protocol-l1" };
    /// <summary>
    /// Property metadata for 'code', Policy UInt8 Type.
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
    /// Property metadata for 'value', Policy UInt8 Value.
    /// </summary>
    public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta(
        "Value", 
        "value", 
        typeof(byte), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.Naming,
						null,
						null,
        null,
        new string[]{ },
        new string[]{ "0-4294967295" }
    );

    /// <summary>
    /// Meta lists both code and value as Naming, matching the two slots in its rn template, and
    /// marks the class OutputOnly with the same privileges as AccessPrivilege. Seven descriptors
    /// follow in alphabetical order, with no descriptor for childAction. dn and rn carry the 0 and
    /// 256 bounds. ModTs expects year-month-dayThh:mm:ss with optional fraction and offset.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(
        "LldptlvpolUByte",
        "lldptlvpolUByte",
        "polubyte-{code}-val-{value}",
        _VersionMeta.Version102j,
        AciMoMeta.AccessType.OutputOnly,
        new string[]{},
        new string[]{"access-protocol-l1","admin","fabric-protocol-l1"},
        new AciPropertyMeta[]{ CodeMeta,DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,ValueMeta }
    );

}

}
