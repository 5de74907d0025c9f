/*
 * Holds one read-only text entry keyed by a numeric code and moves it to and from XML. LoadFromXml
 * fills the private fields from an element's attributes and parks unknown or unparsable ones in
 * xtraProperty. It then creates each nested element through ClassFactory and loads it with the
 * same handle. WriteXml emits the same attributes, deriving an empty rn from dn, then calls
 * childWriteXml. The properties have no setters, so fields change only by loading; MakeRn and Meta
 * share the name form poltext-{code}.
 */
namespace Calranex.Aci {
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Security.Cryptography;
using System.Text.RegularExpressions;



public class LldptlvpolText : ManagedObject {

    /// <summary>
    /// All four low bits are set, so MarkDirty flags four bits at once rather than one per
    /// property.
    /// </summary>
    private const uint FLD_MASK0=0xf;

    static Dictionary<string, int> propInfo;


    private string childAction;

    /// <summary>
    /// This is the naming property. An object loaded without a 'code' attribute keeps 0 and names
    /// itself poltext-0.
    /// </summary>
    private ushort code;

    private string lcOwn;

    private string modTs;

    private string value;


    public LldptlvpolText() {
        
    }

    /// <summary>
    /// Registers both ways, parent first. A null pMo cannot get through, because AddManagedObject
    /// is invoked on it.
    /// </summary>
    public LldptlvpolText(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns rather than ORs, so any bits of dirtyMask0 outside FLD_MASK0 are cleared.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }


    protected internal string ChildAction {
        get { return  childAction; }
        
    }


    /// <summary>
    /// Name:'code' 
    /// Policy Text Type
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
    /// Policy Text Value
    /// </summary>
    public string Value {
        get { return value; }

    }





    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "lldptlvpolText", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode an unchanged object writes nothing, not even its nested children.
        if(option==WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // Every attribute is gated on All alone, so a dirty object in Dirty mode gets a bare
        // element followed by its children.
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
            // An empty rn with a known dn becomes the part of dn after its last '/' that lies
            // outside square brackets. The balancing groups count [ and ], and (?(d)(?!)) rejects
            // a cut while a bracket is open. E.g. "uni/a/poltext-5" gives "poltext-5", and
            // "uni/x[a/b]" gives "x[a/b]".
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
        }
        if (option == WriteXmlOption.All) {
               w.WriteAttributeString("status", status);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("value", value);
        }
        childWriteXml(w,option);
        w.WriteEndElement();
    }

    override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
               // Captured before moving to attributes, because on an attribute node IsEmptyElement
               // no longer describes the element.
               bool empty = r.IsEmptyElement;
	SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // A failed conversion or a failed Add falls into the catch, so one bad attribute
                // never stops the load.
                try {
                    switch (r.Name)
                    {
   	               case "childAction":
   	                  childAction = r.Value;
   	                  break;
   	               case "code":
   	                  // A value outside 0–65535, such as "70000", throws OverflowException.
   	                  // Through the catch it lands in xtraProperty, and code keeps its previous
   	                  // value.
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
                           // An empty rn is rebuilt from dn only if dn came earlier among the
                           // attributes. If dn follows, rn stays empty here, though WriteXml
                           // derives it again at write time.
                           rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                           break;
   	               case "status":
   	                  status = r.Value;
   	                  break;
   	               case "value":
   	                  value = r.Value;
   	                  break;
   		    default:
                         xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
   			 break;
                    }
                }
                catch
                {
                      xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children, and reading on would consume content that
            // belongs to the parent.
            if (empty) return;
            // Stops at the first end tag. A child loaded by this same pattern stops on its own end
            // tag, so the next one seen here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
            	// The child joins this.child before loading, so it stays attached even if its
            	// LoadFromXml throws.
            	AciBase child = ClassFactory.CreateObject(r.Name);
            	this.child.Add(child);			    
            	child.LoadFromXml(r,Acihandle);
            }
    }
    /// <summary>
    /// Follows Meta's poltext-{code} template; e.g. code 7 gives "poltext-7". ToLower leaves the
    /// digits of a ushort unchanged.
    /// </summary>
    public  override string MakeRn() {
        return string.Format("poltext-{0}",code.ToString().ToLower());
    }
   /// <summary>
   /// Returns the literal "None", since string.Format with no arguments returns the format string.
   /// </summary>
   public  string MakePDn() {
      return string.Format("None");
   }



    public static string[] AccessPrivilege = { "access-protocol-l1","admin","fabric-protocol-l1" };
    /// <summary>
    /// Property metadata for 'code', Policy Text Type.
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
    /// Property metadata for 'value', Policy Text Value.
    /// </summary>
    public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta(
        "Value", 
        "value", 
        typeof(string), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
						(uint)(0),
						(uint)(512),
        null,
        new string[]{ },
        new string[]{ "0-4294967295" }
    );

    /// <summary>
    /// Meta gives the class and XML names, the template MakeRn reproduces, OutputOnly access and
    /// the same privileges as AccessPrivilege. It lists the seven property descriptors
    /// alphabetically, with none for childAction. Only code is Naming. ModTs expects
    /// year-month-dayThh:mm:ss with an optional three-digit fraction and +hh:mm offset. Status
    /// takes up to three comma-joined words from created, modified and deleted.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(
        "LldptlvpolText",
        "lldptlvpolText",
        "poltext-{code}",
        _VersionMeta.Version102j,
        AciMoMeta.AccessType.OutputOnly,
        new string[]{},
        new string[]{"access-protocol-l1","admin","fabric-protocol-l1"},
        new AciPropertyMeta[]{ CodeMeta,DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,ValueMeta }
    );

}

}
