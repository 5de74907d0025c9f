/*
 * Holds one eqptSpromBP record in private fields that LoadFromXml fills and that the getters and
 * WriteXml read back, so the public properties are read-only views of whatever XML was last
 * loaded. LoadFromXml copies known attributes into fields and parks unknown or unparsable ones in
 * xtraProperty. It then builds each nested element through ClassFactory and loads it recursively
 * into the child list. WriteXml reverses this, emitting attributes only in All mode and then
 * handing the children to childWriteXml. The static AciPropertyMeta fields describe each
 * attribute, and Meta gathers them with the class's XML names, child classes and privileges.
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
         /// EqptSpromBP
         /// </summary>
         public partial class EqptSpromBP : ManagedObject
         {
              /// <summary>
              /// Constructor
              /// </summary>

              public EqptSpromBP() : base()
              {
                    // GetType() gives the runtime type, so an instance of a subclass stores its
                    // own class name here rather than "EqptSpromBP".
                    this.name = GetType().Name;
              }
              
              /// <summary>
              /// Constructor
              /// Used to find parent
              /// </summary>

              public EqptSpromBP(ManagedObject pMo) : this()
              {
                    // this() has already set the name; the parent is then recorded before the
                    // object registers itself with that parent through AddManagedObject.
                    SetParentManagedObject(pMo);
                    pMo.AddManagedObject(this);
              }
              /// <summary>
              /// Holds the same three privilege names that Meta receives below; keep the two lists
              /// in step when editing either.
              /// </summary>
              public static string[] AccessPrivilege = new [] {"access-equipment","admin","fabric-equipment"};

        /// <summary>
        /// Each AciPropertyMeta below passes, in order, a property name, its XML attribute name,
        /// CLR type, version and access type, then two optional numbers, an optional pattern, a
        /// list of named values and a list of range strings; Acc has no pattern and lists
        /// "read-only" and "read-write".
        /// </summary>
        public static readonly AciPropertyMeta AccMeta = new AciPropertyMeta("Acc",
            "acc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            null, new string[] {"read-only", "read-write"}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta CapMeta = new AciPropertyMeta("Cap",
            "cap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            null, new string[] {"defaultValue", "unspecified"}, 
            new string[] {"0-4294967295"}
            );


        /// <summary>
        /// Descr and Status are the only ReadWrite properties of this class. The Descr pattern
        /// admits 0 to 128 characters drawn from letters, digits, space and the listed punctuation,
        /// so an empty description fits it.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr",
            "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
            null, null, 
            "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, 
            new string[] {"0-4294967295"}
            );


        /// <summary>
        /// Dn, MonPolDn and Rn pass 0 and 256 in the two number slots where most metas pass null;
        /// Model, Rev and Vendor pass 0 and 512.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
            "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 256, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta ErrRsnMeta = new AciPropertyMeta("ErrRsn",
            "errRsn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            null, new string[] {"accessfail", "cksumfail", "defaultValue", "none", "unknown"}, 
            new string[] {"0-4294967295"}
            );


        /// <summary>
        /// Id is the only uint property here and the only one whose range list is "1-100" rather
        /// than "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id",
            "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            null, new string[] {}, 
            new string[] {"1-100"}
            );


        /// <summary>
        /// The pattern describes timestamps shaped like YYYY-MM-DDThh:mm:ss.fff+hh:mm, with the
        /// milliseconds and the offset both optional; "not-applicable" is listed as a named value
        /// beside it.
        /// </summary>
        public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm",
            "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "not-applicable"}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
            "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model",
            "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 512, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn",
            "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 256, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );


        /// <summary>
        /// NumBlk is a ushort, so LoadFromXml parses it with XmlConvert.ToUInt16 and a value above
        /// 65535 ends up in xtraProperty instead.
        /// </summary>
        public static readonly AciPropertyMeta NumBlkMeta = new AciPropertyMeta("NumBlk",
            "numBlk", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt",
            "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            null, new string[] {"absent", "defaultValue", "fail", "mismatch", "ok", "shut", "unknown"}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev",
            "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 512, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
            "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 256, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser",
            "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );


        /// <summary>
        /// The Status pattern text allows up to three comma-joined words from created, modified and
        /// deleted, such as "created,modified", and also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
            "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
            null, null, 
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type",
            "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, 
            null, new string[] {"dimm", "flash", "sprom", "unk"}, 
            new string[] {"0-4294967295"}
            );


        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor",
            "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 512, 
            null, new string[] {}, 
            new string[] {"0-4294967295"}
            );

              #region ' properties '
                  /// <summary>
                  /// LoadFromXml fills these from attributes; until an attribute has been read, its
                  /// string field is null and its numeric field is zero.
                  /// </summary>
                  private string acc;
                private string cap;
                /// <summary>
                /// childAction is read and written as an XML attribute but has no AciPropertyMeta
                /// and is absent from Meta's property list.
                /// </summary>
                private string childAction;
                private string descr;
                private string errRsn;
                private uint id;
                private string mfgTm;
                private string modTs;
                private string model;
                private string monPolDn;
                private ushort numBlk;
                private string operSt;
                private string rev;
                private string ser;
                private string type;
                private string vendor;
                /// <summary>
                /// Receives the runtime type name in the constructor; WriteXml does not write it.
                /// </summary>
                private string name;
              #endregion ' properties '
              /// <summary>
              /// 0xF sets the low four bits, which MarkDirty copies into dirtyMask0.
              /// </summary>
              private const uint FLD_MASK0 = 0xF;
              private static Dictionary<string, int> propertyIndex;

              /// <summary>
              /// Assigns FLD_MASK0 rather than OR-ing it in, so any other bits already in
              /// dirtyMask0 are cleared.
              /// </summary>
              public override void MarkDirty()
              {
                    dirtyMask0 = FLD_MASK0;
              }


    /// <summary>
    /// Like the properties below, Acc has no setter, so outside code cannot change the value
    /// through the property.
    /// </summary>
    public string Acc
    {
      get
      {
        return this.acc;
      }
}

    public string Cap
    {
      get
      {
        return this.cap;
      }
}

    protected internal string ChildAction
    {
      get
      {
        return this.childAction;
      }
}

    public string Descr
    {
      get
      {
        return this.descr;
      }
}

    public string ErrRsn
    {
      get
      {
        return this.errRsn;
      }
}

    public uint Id
    {
      get
      {
        return this.id;
      }
}

    public string MfgTm
    {
      get
      {
        return this.mfgTm;
      }
}

    public string ModTs
    {
      get
      {
        return this.modTs;
      }
}

    public string Model
    {
      get
      {
        return this.model;
      }
}

    public string MonPolDn
    {
      get
      {
        return this.monPolDn;
      }
}

    public ushort NumBlk
    {
      get
      {
        return this.numBlk;
      }
}

    public string OperSt
    {
      get
      {
        return this.operSt;
      }
}

    public string Rev
    {
      get
      {
        return this.rev;
      }
}

    public string Ser
    {
      get
      {
        return this.ser;
      }
}

    public string Type
    {
      get
      {
        return this.type;
      }
}

    public string Vendor
    {
      get
      {
        return this.vendor;
      }
}

      
    /// <summary>
    /// The cast throws InvalidCastException when mo is not an AciBase, and nothing is added then;
    /// this only appends to child and does not call SetParentManagedObject on mo.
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
            // Fixes the element name to "eqptSpromBP" and forwards the option to the overload
            // below.
            this.WriteXml(w, "eqptSpromBP", option);
        }
        //<summary>
        //Writes object data in xml format
        //</summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // A clean object writes nothing in Dirty mode; a dirty one writes the bare element and
            // its children, since each attribute write requires All.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                  return;
            // Attributes follow in alphabetical order of their names.
            w.WriteStartElement(localName);
              if (option == WriteXmlOption.All) {  w.WriteAttributeString("acc", this.acc);}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("cap", this.cap);}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("childAction", this.childAction);}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("descr", this.descr);}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("dn", this.dn);
}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("errRsn", this.errRsn);}
  // XmlConvert.ToString formats with the invariant culture, so id 42 is always written as "42".
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("id", System.Xml.XmlConvert.ToString((uint) this.id));}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("mfgTm", this.mfgTm);}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("modTs", this.modTs);}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("model", this.model);}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("monPolDn", this.monPolDn);}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("numBlk", System.Xml.XmlConvert.ToString((ushort) this.numBlk));}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("operSt", this.operSt);}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("rev", this.rev);}
if (option == WriteXmlOption.All) {
// When rn is empty but dn is set, the written rn is the text after the last slash of dn. The
// pattern strips everything through the last slash, so "a/b/c" gives "c", and a dn with no slash
// is written whole.
w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)?System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);
}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("ser", this.ser);}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("status", this.status);
}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("type", this.type);}
  if (option == WriteXmlOption.All) {  w.WriteAttributeString("vendor", this.vendor);}
            // Children come after all attributes and before the end tag because XmlWriter rejects
            // attribute writes once element content has begun.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        //<summary>
        //Reads object data in xml format
        //</summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null)
        {
               // IsEmptyElement must be read while the reader still sits on the element; once
               // MoveToNextAttribute moves it onto an attribute, the property returns false.
               bool empty = r.IsEmptyElement;
               SetHandle(Acihandle);
               while(r.MoveToNextAttribute())
                  {
                     // Any exception in the switch, such as a FormatException from id="abc" or an
                     // OverflowException from numBlk="70000", goes to the catch, which leaves the
                     // field unchanged and stores the raw text in xtraProperty.
                     try {
                              switch(r.Name) {
                                 case "acc":
                                        this.acc = r.Value;
                                        break;
                                 case "cap":
                                        this.cap = r.Value;
                                        break;
                                 case "childAction":
                                        this.childAction = r.Value;
                                        break;
                                 case "descr":
                                        this.descr = r.Value;
                                        break;
                                 case "dn":
                                        this.dn = r.Value;
                                        break;
                                 case "errRsn":
                                        this.errRsn = r.Value;
                                        break;
                                 case "id":
                                        // XmlConvert.ToUInt32 accepts 0 to 4294967295; "-1" or
                                        // "4294967296" throws and is handled by the catch below.
                                        this.id = System.Xml.XmlConvert.ToUInt32(r.Value);
                                        break;
                                 case "mfgTm":
                                        this.mfgTm = r.Value;
                                        break;
                                 case "modTs":
                                        this.modTs = r.Value;
                                        break;
                                 case "model":
                                        this.model = r.Value;
                                        break;
                                 case "monPolDn":
                                        this.monPolDn = r.Value;
                                        break;
                                 case "numBlk":
                                        this.numBlk = System.Xml.XmlConvert.ToUInt16(r.Value);
                                        break;
                                 case "operSt":
                                        this.operSt = r.Value;
                                        break;
                                 case "rev":
                                        this.rev = r.Value;
                                        break;
                                 case "rn":
                                        // this.dn is read as it stands when rn is reached, so an
                                        // empty rn is derived only if dn appeared earlier in the
                                        // element. Slashes inside square brackets are not split
                                        // points, so dn "x/y-[a/b]" gives rn "y-[a/b]".
                                        this.rn = ((string.IsNullOrEmpty(r.Value)) && !string.IsNullOrEmpty(this.dn))?System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                                        break;
                                 case "ser":
                                        this.ser = r.Value;
                                        break;
                                 case "status":
                                        this.status = r.Value;
                                        break;
                                 case "type":
                                        this.type = r.Value;
                                        break;
                                 case "vendor":
                                        this.vendor = r.Value;
                                        break;
                                 default:
                              // Attributes with no case go to xtraProperty with their raw value,
                              // under the key Utils.FirstCharUpper returns for the name.
                              this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                        break;
                                 }
                              } catch  {
                                    // Indexer assignment replaces any earlier value under the same
                                    // key, so the last such attribute wins.
                                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                                    }
                      }
            // A self-closing element has no content or end tag to consume, so loading stops after
            // its attributes.
            if(empty)
                return;
            // Each nested child consumes its own end tag inside its LoadFromXml, so the first
            // EndElement seen here closes this element.
            while(r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                            return;
                if(r.NodeType != System.Xml.XmlNodeType.Element)
                      continue;

                 // ClassFactory picks the class from the element name, and the cast throws if the
                 // result is not an AciBase; the child joins the list before loading, so it stays
                 // there even if its own load throws partway.
                 AciBase a = (AciBase) ClassFactory.CreateObject(r.Name);
                                this.child.Add(a);
                                a.LoadFromXml(r, Acihandle);
            }
        }
#region m_MakePDn
        /// <summary>
        /// string.Format with no format items returns its text unchanged, so this always returns
        /// "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
#endregion // m_MakePDn
              
    /// <summary>
    /// Static initializers run in textual order, so Meta must stay below the AciPropertyMeta fields
    /// it lists or it would capture nulls. Its child list names eight classes, including
    /// EqptSpromBPBlk, and its privileges match AccessPrivilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptSpromBP",
            "eqptSpromBP", "spbp",
            _VersionMeta.Version102j, 
            AciMoMeta.AccessType.OutputOnly,
    new[]{"EqptBpSpLic","EqptBpSpSSN","EqptBpSpWWN","EqptSpCmnBlk","EqptSpromBPBlk","FaultCounts","FaultInst","HealthInst"},new[] { "access-equipment","admin","fabric-equipment"}, new AciPropertyMeta[] {AccMeta, CapMeta, DescrMeta, DnMeta, ErrRsnMeta, IdMeta, MfgTmMeta, ModTsMeta, ModelMeta, MonPolDnMeta, NumBlkMeta, OperStMeta, RevMeta, RnMeta, SerMeta, StatusMeta, TypeMeta, VendorMeta}
    );
         }

}
