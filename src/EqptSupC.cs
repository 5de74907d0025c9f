using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
  /// <summary>
  /// This class definition is auto-generated from the Calranex APIC object model. Updated as of Mon Feb 16 03:26:12 UTC 2015
  /// </summary>
  public class EqptSupC : ManagedObject {
    private string childAction;
    private string descr;
    private string hwVer;
    private uint id;
    private string macB;
    private ushort macL;
    private string mfgTm;
    private string modTs;
    private string model;
    private string monPolDn;
    private string numP;
    private string operSt;
    private string pwrSt;
    private string rdSt;
    private string rev;
    private string ser;
    private uint swCId;
    private string type;
    private string upTs;
    private string vendor;
    private const uint FLD_MASK0 = 15u;
    private static Dictionary<string, int> childClassIndex;
    private static Dictionary<string, Dictionary<string, int>> ChildClasses = new Dictionary<string, Dictionary<string, int>>();


    /// <summary>
    /// MARK as Dirty. Applicable for updating ManagedObjects (Read/Write Mode)
    /// </summary>
    public override void MarkDirty() {
      // The mask 15 sets the four low bits; IsDirty checks dirtyMask0, so after this call the
      // object is written in Dirty mode.
      dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// constructor for EqptSupC [OutputOnly, NotPersistent]
    /// </summary>
    public EqptSupC () {
    }

    /// <summary>
    /// constructor for EqptSupC [OutputOnly, NotPersistent] under ManagedObject
    /// </summary>
    public EqptSupC (ManagedObject pMo) { 
      // The parent is set first and then this object registers itself in the parent's children, so
      // both links exist once construction ends.
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// List of Access Privileges supported
    /// </summary>
    static public string[] AccessPrivilege = {
      "access-equipment","admin","fabric-equipment",
    };
    /// <summary>
    /// This is [EqptSupC] child action. ["none","deleteNonPresent"] 
    /// </summary>
    protected internal string ChildAction {
      get { return childAction; }
    }

    /// <summary>
    /// Description. [11871] 
    /// Range: [0-256]
    /// Usage: read-write
    /// Vendor specific human readable comment or description of the object. To be used import/export and applications supporting resource (Audit/Logs/GUI etc.,)
    /// </summary>
    public string Descr {
      get { return descr; }
    }

    /// <summary>
    /// HW Version. [11871] 
    /// Range: [0-512]
    /// Usage: read-only
    /// HW version of the element. Used for the inventory tracking purpose of the field deployed assets.
    /// </summary>
    public string HwVer {
      get { return hwVer; }
    }

    /// <summary>
    /// Id. [11871] 
    /// Range: [0-255]
    /// Usage: read-only
    /// Device ID for the equipment in the rack
    /// </summary>
    public uint Id {
      get { return id; }
    }

    /// <summary>
    /// Base MAC Address. [11871] 
    /// Range: [0-512]
    /// Usage: read-only
    /// MAC address for the equipment. Used for the inventory tracking purpose of the field deployed assets.
    /// </summary>
    public string MacB {
      get { return macB; }
    }

    /// <summary>
    /// Number of MACs. [11871] 
    /// Range: [0-64]
    /// Usage: read-only
    /// Number of MAC Addresses for the equipment. Used for the inventory tracking purpose of the field deployed assets.
    /// </summary>
    public ushort MacL {
      get { return macL; }
    }

    /// <summary>
    /// Manufacturing Time. [11871] 
    /// Range: [defaultValue,not-applicable]
    /// Usage: read-only
    /// Date this managed object was deployed in the field
    /// </summary>
    public string MfgTm {
      get { return mfgTm; }
    }

    /// <summary>
    /// Modification Timestamp. [11871] 
    /// Range: [defaultValue,never]
    /// Usage: read-only
    /// Last modified time stamp of this managed object
    /// </summary>
    public string ModTs {
      get { return modTs; }
    }

    /// <summary>
    /// Model. [11871] 
    /// Range: [0-512]
    /// Usage: read-only
    /// Model of the equipment. Used for the inventory tracking purpose of the field deployed assets.
    /// </summary>
    public string Model {
      get { return model; }
    }

    /// <summary>
    /// Monitoring Policy. [11871] 
    /// Range: [0-256]
    /// Usage: read-only
    /// Monitoring policy attached to this observable object.
    /// </summary>
    public string MonPolDn {
      get { return monPolDn; }
    }

    /// <summary>
    /// Num Ports. [11871] 
    /// Range: [0-256]
    /// Default: defaultValue
    /// Usage: read-only
    /// Number of physical ports in the switch
    /// </summary>
    public string NumP {
      get { return numP; }
    }

    /// <summary>
    /// Operational State. [11871] 
    /// Default value is: "unknown", constants are {absent(0), defaultValue(1), dnld(2), err-pwr-down(3), fail(4), ha-seq-fail(5), init(6), inserted(7), mismatch(8), offline(9), online(10), present(11), pwr-down(12), pwr-up(13), reg-failure(14), removed(15), srg-fail(16), testing(17), unknown(18), upg(19)}
    /// Usage: read-only
    /// Operational state of this managed object.
    /// </summary>
    public string OperSt {
      get { return operSt; }
    }

    /// <summary>
    /// Power State. [11871] 
    /// Default value is: "defaultValue", constants are {defaultValue(0), deny(1), multi-boot-fail(2), off(3), on(4), unknown(5)}
    /// Usage: read-only
    /// Configured power state of physical component.
    /// </summary>
    public string PwrSt {
      get { return pwrSt; }
    }

    /// <summary>
    /// Redundancy Status. [11871] 
    /// Default value is: "unknown", constants are {active(0), defaultValue(1), standby(2), unknown(3)}
    /// Usage: read-only
    /// SupC Redundancy State.
    /// </summary>
    public string RdSt {
      get { return rdSt; }
    }

    /// <summary>
    /// Component Revision. [11871] 
    /// Range: [0-512]
    /// Usage: read-only
    /// Calranex ID revision for the item (the equivalent of PCB version)
    /// </summary>
    public string Rev {
      get { return rev; }
    }

    /// <summary>
    /// Serial Number. [11871] 
    /// Range: [0-256]
    /// Usage: read-only
    /// Serial number of device. Used for the inventory tracking purpose of the field deployed assets.
    /// </summary>
    public string Ser {
      get { return ser; }
    }

    /// <summary>
    /// Software CId. [11871] 
    /// Range: [0-512]
    /// Usage: read-only
    /// SW CId of the Switch with Image location SupC is going to boot 
    /// </summary>
    public uint SwCId {
      get { return swCId; }
    }

    /// <summary>
    /// Type. [11871] 
    /// Default value is: "unknown", constants are {defaultValue(0), extchcard(1), fabriccard(2), fan-tray(3), linecard(4), power-supply(5), supervisor(6), sysctrlcard(7), unknown(8)}
    /// Usage: read-only
    /// Component type of this device
    /// </summary>
    public string Type {
      get { return type; }
    }

    /// <summary>
    /// Up time. [11871] 
    /// Range: [defaultValue,never]
    /// Usage: read-only
    /// Last timestamp when the object entered the current operational state.
    /// </summary>
    public string UpTs {
      get { return upTs; }
    }

    /// <summary>
    /// Vendor. [11871] 
    /// Range: [0-512]
    /// Usage: read-only
    /// Vendor of the equipment. Used for the inventory tracking purpose of the field deployed assets.
    /// </summary>
    public string Vendor {
      get { return vendor; }
    }

    /// <summary>.
    /// Method to add child.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        // Children are appended in call order with no duplicate check; adding the same object
        // twice writes it twice.
        child.Add(mo);
    }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
    {
      // "eqptSupC" is the XML element name and matches the class name given in Meta.
      WriteXml(w, "eqptSupC", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
    {
      // In Dirty mode a clean object writes nothing at all, not even an empty element.
      if (option == WriteXmlOption.Dirty && !IsDirty()) {
        return;
      }

      w.WriteStartElement(localName);
      // Every attribute is written only in All mode, so a dirty object in Dirty mode produces an
      // element with no attributes, holding only its dirty children.
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction", childAction);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("descr", descr);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dn", dn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("hwVer", hwVer);
      }
      if (option == WriteXmlOption.All) {
        // Numeric fields go through XmlConvert so the text is culture-invariant and can be parsed
        // back by the XmlConvert calls in LoadFromXml.
        w.WriteAttributeString("id", XmlConvert.ToString(id));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("macB", macB);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("macL", XmlConvert.ToString(macL));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("mfgTm", mfgTm);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("modTs", modTs);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("model", model);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("monPolDn", monPolDn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("numP", numP);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("operSt", operSt);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pwrSt", pwrSt);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("rdSt", rdSt);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("rev", rev);
      }
      if (option == WriteXmlOption.All) {
        // Same derivation as in LoadFromXml: an empty rn is written as the text after the last '/'
        // of dn, so the output always carries a relative name when dn is set.
        w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ser", ser);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("status", status);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("swCId", XmlConvert.ToString(swCId));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("type", type);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("upTs", upTs);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("vendor", vendor);
      }
      // Children are written inside this element, before the end tag, so the nesting of the XML
      // matches the object tree.
      childWriteXml(w, option);
      w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // IsEmptyElement is only meaningful while the reader sits on the element node, which is why
      // it is read before the attribute loop moves the reader onto attributes.
      var isEmpty = r.IsEmptyElement;

      SetHandle(Acihandle);
      /* Happily accept the attributes in any order */
      while (r.MoveToNextAttribute()) {
        try{
          switch (r.Name) {
            case "childAction":
            {
              childAction = r.Value;
              break;
            }
            case "descr":
            {
              descr = r.Value;
              break;
            }
            case "dn":
            {
              dn = r.Value;
              break;
            }
            case "hwVer":
            {
              hwVer = r.Value;
              break;
            }
            case "id":
            {
              id = XmlConvert.ToUInt32(r.Value);
              break;
            }
            case "macB":
            {
              macB = r.Value;
              break;
            }
            case "macL":
            {
              macL = XmlConvert.ToUInt16(r.Value);
              break;
            }
            case "mfgTm":
            {
              mfgTm = r.Value;
              break;
            }
            case "modTs":
            {
              modTs = r.Value;
              break;
            }
            case "model":
            {
              model = r.Value;
              break;
            }
            case "monPolDn":
            {
              monPolDn = r.Value;
              break;
            }
            case "numP":
            {
              numP = r.Value;
              break;
            }
            case "operSt":
            {
              operSt = r.Value;
              break;
            }
            case "pwrSt":
            {
              pwrSt = r.Value;
              break;
            }
            case "rdSt":
            {
              rdSt = r.Value;
              break;
            }
            case "rev":
            {
              rev = r.Value;
              break;
            }
            case "rn":
            {
              // When rn is empty but dn is already known, rn becomes the last path segment of dn,
              // e.g. dn "topology/pod-1/node-101/sys/ch/supslot-1/sup" gives rn "sup". This
              // depends on dn being read before rn; if rn arrives first, an empty rn stays empty.
              rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
              break;
            }
            case "ser":
            {
              ser = r.Value;
              break;
            }
            case "status":
            {
              status = r.Value;
              break;
            }
            case "swCId":
            {
              swCId = XmlConvert.ToUInt32(r.Value);
              break;
            }
            case "type":
            {
              type = r.Value;
              break;
            }
            case "upTs":
            {
              upTs = r.Value;
              break;
            }
            case "vendor":
            {
              vendor = r.Value;
              break;
            }
            default:
            {
              // Unknown attributes are kept under their name with the first letter upper-cased, so
              // "fooBar" is stored as "FooBar" rather than dropped.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
            }
          }
        }catch {
          // A value that fails to convert, such as a non-numeric or out-of-range "id", "macL" or
          // "swCId", is kept as a string in xtraProperty instead of aborting the load. For
          // example, macL="70000" overflows ushort (max 65535) and lands here.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
    
      // An empty element such as <eqptSupC .../> has no end tag, so reading on would consume the
      // parent's following nodes; isEmpty must be captured before MoveToNextAttribute moves the
      // reader off the element.
      if (isEmpty) {
        return;
      }
      /* Now read the elements */
      while (r.Read()) {
        // The first EndElement reached belongs to this element, because each child's LoadFromXml
        // consumes its own subtree; returning here leaves the reader on this element's end tag.
        if (r.NodeType == XmlNodeType.EndElement) {
          return;
        }
        // Text, whitespace and comment nodes between children are skipped; only elements become
        // child objects.
        if (r.NodeType != XmlNodeType.Element) {
          continue;
        }
        // The element name picks the class; every child element is added before it is loaded, so a
        // child that later fails to load still stays in the list.
        AciBase ch = ClassFactory.CreateObject(r.Name);
        child.Add(ch);
        ch.LoadFromXml(r, Acihandle);
      }
    }

    
    public string MakePDn() {
      return string.Format("None");
    }
    
    #region  Meta 

    /// <summary>
    /// Descr is the only writable property besides Status. Its value must match the pattern, which
    /// allows up to 128 characters from the listed set.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta ("Descr","descr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,"[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta HwVerMeta = new AciPropertyMeta ("HwVer","hwVer",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,512,null,new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta ("Id","id",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MacBMeta = new AciPropertyMeta ("MacB","macB",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,512,null,new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MacLMeta = new AciPropertyMeta ("MacL","macL",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
    /// <summary>
    /// The timestamp pattern takes the form yyyy-MM-ddTHH:mm:ss with optional milliseconds and an
    /// optional +hh:mm offset, e.g. "2015-02-16T03:26:12.000+00:00". The listed literals are also
    /// accepted instead of a date.
    /// </summary>
    public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta ("MfgTm","mfgTm",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","not-applicable"},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never"},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta ("Model","model",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,512,null,new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ("MonPolDn","monPolDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});
    /// <summary>
    /// NumP is stored as a string, but its allowed range is 0-256, plus the literal "defaultValue".
    /// </summary>
    public static readonly AciPropertyMeta NumPMeta = new AciPropertyMeta ("NumP","numP",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{@"defaultValue"},new string[]{"0-256"});
    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta ("OperSt","operSt",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"absent","defaultValue","dnld","err-pwr-down","fail","ha-seq-fail","init","inserted","mismatch","offline","online","present","pwr-down","pwr-up","reg-failure","removed","srg-fail","testing","unknown","upg"},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta PwrStMeta = new AciPropertyMeta ("PwrSt","pwrSt",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{@"defaultValue","deny","multi-boot-fail","off","on","unknown"},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RdStMeta = new AciPropertyMeta ("RdSt","rdSt",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"active","defaultValue","standby","unknown"},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta ("Rev","rev",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,512,null,new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta ("Ser","ser",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
    /// <summary>
    /// Status accepts up to three comma-separated words from created, modified and deleted, e.g.
    /// "created,modified". The empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta SwCIdMeta = new AciPropertyMeta ("SwCId","swCId",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta ("Type","type",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{@"defaultValue","extchcard","fabriccard","fan-tray","linecard","power-supply","supervisor","sysctrlcard","unknown"},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UpTsMeta = new AciPropertyMeta ("UpTs","upTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta ("Vendor","vendor",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,512,null,new string[]{},new string[]{"0-4294967295"});

    /// <summary>
    /// Holds MetaData information for ManagedObject
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptSupC", "eqptSupC", "sup", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
      new string[] { "EqptAsic","EqptCPU","EqptConsP","EqptCpuP","EqptDimm","EqptEjec","EqptEobcP","EqptEpcP","EqptFlash","EqptFpga","EqptFruPower15min","EqptFruPower1d","EqptFruPower1h","EqptFruPower1mo","EqptFruPower1qtr","EqptFruPower1w","EqptFruPower1year","EqptFruPower5min","EqptFruPowerHist15min","EqptFruPowerHist1d","EqptFruPowerHist1h","EqptFruPowerHist1mo","EqptFruPowerHist1qtr","EqptFruPowerHist1w","EqptFruPowerHist1year","EqptFruPowerHist5min","EqptIndLed","EqptLocLed","EqptMgmtP","EqptObfl","EqptRsMonPolModulePolCons","EqptRtSupCOdDiag","EqptSensor","EqptSpromSup","FaultCounts","FaultInst","FirmwareCardRunning","HealthInst","TagAliasDelInst","TagAliasInst","TagInst"},
      new string[] { "access-equipment","admin","fabric-equipment" }, new AciPropertyMeta[] { DescrMeta, DnMeta, HwVerMeta, IdMeta, MacBMeta, MacLMeta, MfgTmMeta, ModTsMeta, ModelMeta, MonPolDnMeta, NumPMeta, OperStMeta, PwrStMeta, RdStMeta, RevMeta, RnMeta, SerMeta, StatusMeta, SwCIdMeta, TypeMeta, UpTsMeta, VendorMeta });
        /// <summary>
        /// The static constructor runs once, before first use of the class. Adding "EqptSupC" to
        /// ChildClasses a second time would throw, since Dictionary.Add rejects duplicate keys.
        /// </summary>
        static EqptSupC() {    
          childClassIndex = new Dictionary<string, int>();
          // Each child class listed in Meta gets the same value 3 here; keep this list in step
          // with the child list in Meta.
          childClassIndex.Add("EqptAsic", 3);
          childClassIndex.Add("EqptCPU", 3);
          childClassIndex.Add("EqptConsP", 3);
          childClassIndex.Add("EqptCpuP", 3);
          childClassIndex.Add("EqptDimm", 3);
          childClassIndex.Add("EqptEjec", 3);
          childClassIndex.Add("EqptEobcP", 3);
          childClassIndex.Add("EqptEpcP", 3);
          childClassIndex.Add("EqptFlash", 3);
          childClassIndex.Add("EqptFpga", 3);
          childClassIndex.Add("EqptFruPower15min", 3);
          childClassIndex.Add("EqptFruPower1d", 3);
          childClassIndex.Add("EqptFruPower1h", 3);
          childClassIndex.Add("EqptFruPower1mo", 3);
          childClassIndex.Add("EqptFruPower1qtr", 3);
          childClassIndex.Add("EqptFruPower1w", 3);
          childClassIndex.Add("EqptFruPower1year", 3);
          childClassIndex.Add("EqptFruPower5min", 3);
          childClassIndex.Add("EqptFruPowerHist15min", 3);
          childClassIndex.Add("EqptFruPowerHist1d", 3);
          childClassIndex.Add("EqptFruPowerHist1h", 3);
          childClassIndex.Add("EqptFruPowerHist1mo", 3);
          childClassIndex.Add("EqptFruPowerHist1qtr", 3);
          childClassIndex.Add("EqptFruPowerHist1w", 3);
          childClassIndex.Add("EqptFruPowerHist1year", 3);
          childClassIndex.Add("EqptFruPowerHist5min", 3);
          childClassIndex.Add("EqptIndLed", 3);
          childClassIndex.Add("EqptLocLed", 3);
          childClassIndex.Add("EqptMgmtP", 3);
          childClassIndex.Add("EqptObfl", 3);
          childClassIndex.Add("EqptRsMonPolModulePolCons", 3);
          childClassIndex.Add("EqptRtSupCOdDiag", 3);
          childClassIndex.Add("EqptSensor", 3);
          childClassIndex.Add("EqptSpromSup", 3);
          childClassIndex.Add("FaultCounts", 3);
          childClassIndex.Add("FaultInst", 3);
          childClassIndex.Add("FirmwareCardRunning", 3);
          childClassIndex.Add("HealthInst", 3);
          childClassIndex.Add("TagAliasDelInst", 3);
          childClassIndex.Add("TagAliasInst", 3);
          childClassIndex.Add("TagInst", 3);
          ChildClasses.Add("EqptSupC", childClassIndex);
        }

    #endregion
  }
}
