/*
 * Holds one eqptSpromBPBlk record, mostly ushort and ulong values plus a few strings, in private
 * fields that LoadFromXml fills from XML attributes and that the getters and WriteXml read back.
 * Loading parses each numeric attribute with the XmlConvert method for its width and keeps unknown
 * or unparsable attributes as raw text in xtraProperty. It then builds nested elements through
 * ClassFactory. Writing mirrors this under the element name "eqptSpromBPBlk", emitting attributes
 * only in All mode before the children. MakePDn returns the same text that EqptSpromBP.Meta passes
 * as its third argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Calranex.Aci
{
         /// <summary>
         /// EqptSpromBP Blk
         /// </summary>
         public partial class EqptSpromBPBlk : ManagedObject
         {
              /// <summary>
              /// Constructor
              /// </summary>

              public EqptSpromBPBlk() : base()
              {
                    // Stores the runtime class name, which differs from "EqptSpromBPBlk" for a
                    // subclass.
                    this.name = GetType().Name;
              }
              
              /// <summary>
              /// Constructor
              /// Used to find parent
              /// </summary>

              public EqptSpromBPBlk(ManagedObject pMo) : this()
              {
                    // Runs after the default constructor; the parent is recorded first and the
                    // object then registers itself with it.
                    SetParentManagedObject(pMo);
                    pMo.AddManagedObject(this);
              }
              /// <summary>
              /// Matches the privilege list passed to Meta below and the one on EqptSpromBP.
              /// </summary>
              public static string[] AccessPrivilege = new [] {"access-equipment","admin","fabric-equipment"};

        /// <summary>
        /// Cksum is read-only and typed ushort like most numeric properties here; Status is the
        /// only ReadWrite property of this class.
        /// </summary>
        public static readonly AciPropertyMeta CksumMeta = new AciPropertyMeta("Cksum",
            "cksum", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta CoolCoeMeta = new AciPropertyMeta("CoolCoe",
            "coolCoe", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
            "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 256, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );


        /// <summary>
        /// Fbits and HwCBits are the two ulong properties, parsed with XmlConvert.ToUInt64.
        /// </summary>
        public static readonly AciPropertyMeta FbitsMeta = new AciPropertyMeta("Fbits",
            "fbits", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta HwCBitsMeta = new AciPropertyMeta("HwCBits",
            "hwCBits", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta LenMeta = new AciPropertyMeta("Len",
            "len", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );


        /// <summary>
        /// MacB is a string with 0 and 512 in the number slots, while MacL is a ushort with both
        /// slots null.
        /// </summary>
        public static readonly AciPropertyMeta MacBMeta = new AciPropertyMeta("MacB",
            "macB", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 512, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta MacLMeta = new AciPropertyMeta("MacL",
            "macL", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta MaxCPwrMeta = new AciPropertyMeta("MaxCPwr",
            "maxCPwr", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );


        /// <summary>
        /// Same timestamp pattern and named values as ModTs on EqptSpromBP.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
            "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta OemEpriseMeta = new AciPropertyMeta("OemEprise",
            "oemEprise", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta OemMIBMeta = new AciPropertyMeta("OemMIB",
            "oemMIB", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
            "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 256, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta SigMeta = new AciPropertyMeta("Sig",
            "sig", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta StackMIBMeta = new AciPropertyMeta("StackMIB",
            "stackMIB", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );


        /// <summary>
        /// The pattern text allows up to three comma-joined words from created, modified and
        /// deleted, for example "created,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
            "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
            null, null, 
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta VerMeta = new AciPropertyMeta("Ver",
            "ver", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );

              #region ' properties '
                  /// <summary>
                  /// Filled from attributes by LoadFromXml; numbers start at zero, so a missing
                  /// cksum attribute and cksum="0" look the same through the getter.
                  /// </summary>
                  private string childAction;
                private ushort cksum;
                private ushort coolCoe;
                private ulong fbits;
                private ulong hwCBits;
                private ushort len;
                private string macB;
                private ushort macL;
                private ushort maxCPwr;
                private string modTs;
                private ushort oemEprise;
                private ushort oemMIB;
                private ushort sig;
                private ushort stackMIB;
                private ushort ver;
                /// <summary>
                /// Set from the runtime type name; not part of the XML output.
                /// </summary>
                private string name;
              #endregion ' properties '
              /// <summary>
              /// 0xF covers the low four bits, and MarkDirty assigns it to dirtyMask0 whole.
              /// </summary>
              private const uint FLD_MASK0 = 0xF;
              private static Dictionary<string, int> propertyIndex;

              /// <summary>
              /// Replaces dirtyMask0 rather than adding to it, so any bits outside 0xF are cleared.
              /// </summary>
              public override void MarkDirty()
              {
                    dirtyMask0 = FLD_MASK0;
              }

    /// <summary>
    /// Readable only from this assembly or derived classes; childAction has no AciPropertyMeta and
    /// is missing from Meta's list, yet it is still read and written as an attribute.
    /// </summary>
    protected internal string ChildAction
    {
      get
      {
        return this.childAction;
      }
}

    /// <summary>
    /// No property here has a setter, so values can only be read through them.
    /// </summary>
    public ushort Cksum
    {
      get
      {
        return this.cksum;
      }
}

    public ushort CoolCoe
    {
      get
      {
        return this.coolCoe;
      }
}

    /// <summary>
    /// Returns the full ulong parsed from the fbits attribute.
    /// </summary>
    public ulong Fbits
    {
      get
      {
        return this.fbits;
      }
}

    public ulong HwCBits
    {
      get
      {
        return this.hwCBits;
      }
}

    public ushort Len
    {
      get
      {
        return this.len;
      }
}

    public string MacB
    {
      get
      {
        return this.macB;
      }
}

    public ushort MacL
    {
      get
      {
        return this.macL;
      }
}

    public ushort MaxCPwr
    {
      get
      {
        return this.maxCPwr;
      }
}

    public string ModTs
    {
      get
      {
        return this.modTs;
      }
}

    public ushort OemEprise
    {
      get
      {
        return this.oemEprise;
      }
}

    public ushort OemMIB
    {
      get
      {
        return this.oemMIB;
      }
}

    public ushort Sig
    {
      get
      {
        return this.sig;
      }
}

    public ushort StackMIB
    {
      get
      {
        return this.stackMIB;
      }
}

    public ushort Ver
    {
      get
      {
        return this.ver;
      }
}

      
    /// <summary>
    /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase; mo's parent
    /// is not set here.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
          this.child.Add((AciBase)mo);
    }
      
        //<summary>
        //Writes object data in xml format
        //</summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies "eqptSpromBPBlk" as the element name.
            this.WriteXml(w, "eqptSpromBPBlk", option);
        }
        //<summary>
        //Writes object data in xml format
        //</summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // Dirty mode writes nothing for a clean object, and for a dirty one writes only the
            // bare element and its children, since each attribute needs All.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                  return;
            w.WriteStartElement(localName);
              if (option == WriteXmlOption.All) {  w.WriteAttributeString("childAction", this.childAction);}
  // XmlConvert.ToString uses invariant formatting, so 65535 is written as "65535" with no group
  // separators.
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("cksum", System.Xml.XmlConvert.ToString((ushort) this.cksum));}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("coolCoe", System.Xml.XmlConvert.ToString((ushort) this.coolCoe));}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("dn", this.dn);
}
  // ulong values are written in full, so an fbits of 18446744073709551615 prints all twenty
  // digits.
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("fbits", System.Xml.XmlConvert.ToString((ulong) this.fbits));}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("hwCBits", System.Xml.XmlConvert.ToString((ulong) this.hwCBits));}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("len", System.Xml.XmlConvert.ToString((ushort) this.len));}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("macB", this.macB);}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("macL", System.Xml.XmlConvert.ToString((ushort) this.macL));}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("maxCPwr", System.Xml.XmlConvert.ToString((ushort) this.maxCPwr));}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("modTs", this.modTs);}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("oemEprise", System.Xml.XmlConvert.ToString((ushort) this.oemEprise));}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("oemMIB", System.Xml.XmlConvert.ToString((ushort) this.oemMIB));}
if (option == WriteXmlOption.All) {
// An empty rn with a set dn writes the dn text after its last slash outside square brackets, so
// "p/spbp/q" gives "q".
w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)?System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);
}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("sig", System.Xml.XmlConvert.ToString((ushort) this.sig));}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("stackMIB", System.Xml.XmlConvert.ToString((ushort) this.stackMIB));}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("status", this.status);
}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("ver", System.Xml.XmlConvert.ToString((ushort) this.ver));}
            // Children must follow the attributes, since XmlWriter rejects attributes once element
            // content has begun.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        //<summary>
        //Reads object data in xml format
        //</summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null)
        {
               // Captured before the attribute loop, because IsEmptyElement is false while the
               // reader is positioned on an attribute.
               bool empty = r.IsEmptyElement;
               // The same handle is later passed to each nested child.
               SetHandle(Acihandle);
               while(r.MoveToNextAttribute())
                  {
                     // Parse failures, for example cksum="70000" overflowing ToUInt16 or len="x"
                     // failing its format, land in the catch; the field keeps its old value and
                     // the raw text goes to xtraProperty.
                     try {
                              switch(r.Name) {
                                 case "childAction":
                                        this.childAction = r.Value;
                                        break;
                                 case "cksum":
                                        this.cksum = System.Xml.XmlConvert.ToUInt16(r.Value);
                                        break;
                                 case "coolCoe":
                                        this.coolCoe = System.Xml.XmlConvert.ToUInt16(r.Value);
                                        break;
                                 case "dn":
                                        this.dn = r.Value;
                                        break;
                                 case "fbits":
                                        // ToUInt64 covers 0 to 18446744073709551615; a negative
                                        // value throws and is caught below.
                                        this.fbits = System.Xml.XmlConvert.ToUInt64(r.Value);
                                        break;
                                 case "hwCBits":
                                        this.hwCBits = System.Xml.XmlConvert.ToUInt64(r.Value);
                                        break;
                                 case "len":
                                        this.len = System.Xml.XmlConvert.ToUInt16(r.Value);
                                        break;
                                 case "macB":
                                        this.macB = r.Value;
                                        break;
                                 case "macL":
                                        this.macL = System.Xml.XmlConvert.ToUInt16(r.Value);
                                        break;
                                 case "maxCPwr":
                                        this.maxCPwr = System.Xml.XmlConvert.ToUInt16(r.Value);
                                        break;
                                 case "modTs":
                                        this.modTs = r.Value;
                                        break;
                                 case "oemEprise":
                                        this.oemEprise = System.Xml.XmlConvert.ToUInt16(r.Value);
                                        break;
                                 case "oemMIB":
                                        this.oemMIB = System.Xml.XmlConvert.ToUInt16(r.Value);
                                        break;
                                 case "rn":
                                        // Attributes arrive in document order, so an empty rn
                                        // falls back to dn only if dn was read before it; with dn
                                        // after an empty rn, rn stays empty.
                                        this.rn = ((string.IsNullOrEmpty(r.Value)) && !string.IsNullOrEmpty(this.dn))?System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                                        break;
                                 case "sig":
                                        this.sig = System.Xml.XmlConvert.ToUInt16(r.Value);
                                        break;
                                 case "stackMIB":
                                        this.stackMIB = System.Xml.XmlConvert.ToUInt16(r.Value);
                                        break;
                                 case "status":
                                        this.status = r.Value;
                                        break;
                                 case "ver":
                                        this.ver = System.Xml.XmlConvert.ToUInt16(r.Value);
                                        break;
                                 default:
                              // Attributes with no case, such as a descr sent to this class, are
                              // kept under the key Utils.FirstCharUpper gives for the name.
                              this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                        break;
                                 }
                              } catch  {
                                    // Indexer assignment overwrites any value already held under
                                    // that key.
                                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                                    }
                      }
            // A self-closing element has no content or end tag, so reading stops here.
            if(empty)
                return;
            // Each child reads through its own end tag inside its LoadFromXml, so the next
            // EndElement reached here belongs to this element.
            while(r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                            return;
                if(r.NodeType != System.Xml.XmlNodeType.Element)
                      continue;

                 // Meta lists no child classes, yet any nested element is still created by name
                 // and loaded; the child joins the list before loading, so a failure inside its
                 // load leaves it there partly filled.
                 AciBase a = (AciBase) ClassFactory.CreateObject(r.Name);
                                this.child.Add(a);
                                a.LoadFromXml(r, Acihandle);
            }
        }
#region m_MakePDn
        public string MakePDn()
        {
            // With no format items string.Format returns "spbp" unchanged, the same text as the
            // third argument of EqptSpromBP.Meta.
            return string.Format("spbp");
        }
#endregion // m_MakePDn
              
    /// <summary>
    /// Must stay below the property metas because static initializers run in textual order; the
    /// empty array lists no child classes, and the 17 property entries leave out ChildAction.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptSpromBPBlk",
            "eqptSpromBPBlk", "spbpblk",
            _VersionMeta.Version102j, 
            AciMoMeta.AccessType.OutputOnly,
    new string[] {},new[] { "access-equipment","admin","fabric-equipment"}, new AciPropertyMeta[] {CksumMeta, CoolCoeMeta, DnMeta, FbitsMeta, HwCBitsMeta, LenMeta, MacBMeta, MacLMeta, MaxCPwrMeta, ModTsMeta, OemEpriseMeta, OemMIBMeta, RnMeta, SigMeta, StackMIBMeta, StatusMeta, VerMeta}
    );
         }

}
