/*
 * Represents the state of a firmware download as delivered in XML: percent complete, last poll
 * time, operational state and its qualifiers. It follows the same cycle as FirmwareCtrlrRunning.
 * LoadFromXml copies attributes into string fields, routes unknown names to xtraProperty and
 * builds children through ClassFactory, and WriteXml writes the attributes in alphabetical order
 * when asked for everything. Unlike FirmwareCtrlrRunning, it has a naming property, name, which
 * MakeRn turns into download-{name}, the same pattern registered in Meta.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
  /// <summary>
  /// All getters are read-only, and LoadFromXml is the only code in this class that fills the
  /// fields.
  /// </summary>
  public class FirmwareDownload : ManagedObject {
    public FirmwareDownload() {
    } 

    /// <summary>
    /// Sets pMo as the parent before handing this object to pMo.AddManagedObject. A null pMo fails
    /// no later than that call.
    /// </summary>
    public FirmwareDownload(ManagedObject pMo) {
      this.SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Replaces dirtyMask0 outright with FLD_MASK0.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction {
      get { return this.childAction; }
    }

    /// <summary>
    /// Kept as a string even though DnldPercentMeta restricts it to the range 0-100.
    /// </summary>
    public string DnldPercent {
      get { return this.dnldPercent; }
    }

    public string LastPolled {
      get { return this.lastPolled; }
    }

    public string LcOwn {
      get { return this.lcOwn; }
    }

    public string ModTs {
      get { return this.modTs; }
    }

    public string MonPolDn {
      get { return this.monPolDn; }
    }

    /// <summary>
    /// This is the naming property, so its value determines MakeRn and therefore the last segment
    /// of dn.
    /// </summary>
    public string Name {
      get { return this.name; }
    }

    public string OperQual {
      get { return this.operQual; }
    }

    public string OperQualStr {
      get { return this.operQualStr; }
    }

    public string OperSt {
      get { return this.operSt; }
    }

    /// <summary>
    /// Only admin is listed, which matches the single privilege given to Meta.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {
      "admin",
    }; 

    /// <summary>
    /// Throws InvalidCastException for an mo that is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      this.WriteXml(w, "firmwareDownload", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // A clean object written with the Dirty option is skipped entirely, children included.
      if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
        return;
      }

      // All attributes below are guarded by WriteXmlOption.All, so any other option produces an
      // element without attributes.
      w.WriteStartElement(localName);

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction", this.childAction);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dn", this.dn);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dnldPercent", this.dnldPercent);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("lastPolled", this.lastPolled);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("lcOwn", this.lcOwn);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("modTs", this.modTs);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("monPolDn", this.monPolDn);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("name", this.name);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("operQual", this.operQual);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("operQualStr", this.operQualStr);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("operSt", this.operSt);
      }

      if (option == WriteXmlOption.All) {
        // An empty rn is rebuilt from dn by removing everything up to the last slash outside
        // brackets. A dn ending in /download-img1 gives download-img1.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("status", this.status);
      }

      // Children must follow the attributes, because XmlWriter rejects attributes after child
      // content.
      this.childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // Captured first because IsEmptyElement turns false once the reader moves onto an attribute.
      bool isEmptyElement = r.IsEmptyElement;
      this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "dnldPercent":
                            this.dnldPercent = r.Value;
                            break;
                        case "lastPolled":
                            this.lastPolled = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operQual":
                            this.operQual = r.Value;
                            break;
                        case "operQualStr":
                            this.operQualStr = r.Value;
                            break;
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "rn":
                            // dn can only supply rn if dn appeared earlier among the attributes.
                            // Otherwise an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes this class does not know are kept under their name with
                            // the first letter upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
                    }
                } catch {
                    // When the try fails, including a failing Add, the value is written through
                    // the indexer instead.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element ends here, with no children read.
            if (isEmptyElement) {
              return;
            }
            // Reads until this element's EndElement, skipping text and other nodes. Each nested
            // element is built and loaded recursively with the same handle.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                  return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                  continue;
                }
                // The child is added before it loads, so it stays in child even if its load
                // throws.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
    }

      /// <summary>
      /// Builds the relative name from name: name img1 gives download-img1, and a null name gives
      /// download- because string.Format renders a null argument as empty.
      /// </summary>
      public override string MakeRn() {
          return string.Format("download-{0}", this.name);
      }

    /// <summary>
    /// Returns the literal string None whatever the object's state, unlike the fixed path in
    /// FirmwareCtrlrRunning.
    /// </summary>
    public string MakePDn() {
     return string.Format("None");
    }

      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );

      /// <summary>
      /// dnldPercent carries the range 0-100 instead of the 0-4294967295 used by the other metas.
      /// </summary>
      public static readonly AciPropertyMeta DnldPercentMeta = new AciPropertyMeta("DnldPercent", "dnldPercent", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-100"} );

      /// <summary>
      /// lastPolled uses the same timestamp form as modTs, but has no named values such as never.
      /// </summary>
      public static readonly AciPropertyMeta LastPolledMeta = new AciPropertyMeta("LastPolled", "lastPolled", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );

      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"} );

      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"} );

      public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );

      /// <summary>
      /// name is the Naming property and must be 1 to 16 characters drawn from letters, digits,
      /// hyphen, dot, colon and underscore.
      /// </summary>
      public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"} );

      /// <summary>
      /// operQual holds up to six comma-separated qualifiers taken from the listed set, such as
      /// success or downloaded-image-bad.
      /// </summary>
      public static readonly AciPropertyMeta OperQualMeta = new AciPropertyMeta("OperQual", "operQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|downloaded-image-bad|unknown-failure|success|downloaded-image-wrong-security-type),){0,5}(defaultValue|unknown|downloaded-image-bad|unknown-failure|success|downloaded-image-wrong-security-type){0,1}", new string[] {}, new string[] {"0-4294967295"} );

      public static readonly AciPropertyMeta OperQualStrMeta = new AciPropertyMeta("OperQualStr", "operQualStr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"} );

      /// <summary>
      /// operSt can move among not-queued, queued, downloading, downloaded and download-failed, or
      /// be defaultValue.
      /// </summary>
      public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "download-failed", "downloaded", "downloading", "not-queued", "queued"}, new string[] {"0-4294967295"} );

      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );

      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );

      /// <summary>
      /// These store the raw attribute text and are never validated against the metas in this
      /// class.
      /// </summary>
      private string childAction;
      private string dnldPercent;
      private string lastPolled;
      private string lcOwn;
      private string modTs;
      private string monPolDn;
      private string name;
      private string operQual;
      private string operQualStr;
      private string operSt;
      private const uint FLD_MASK0 = (uint)0x0F;
      /// <summary>
      /// Registers the relative-name pattern download-{name}, output-only access, a list naming
      /// FaultCounts, FaultInst and HealthInst, the single admin privilege, and the property metas.
      /// As in FirmwareCtrlrRunning, childAction has no meta.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta(
          "FirmwareDownload", "firmwareDownload", "download-{name}", 
          _VersionMeta.Version102j,
          AciMoMeta.AccessType.OutputOnly,
          new string[] {"FaultCounts" ,"FaultInst" ,"HealthInst" },
          new string[] {"admin"},
          new AciPropertyMeta[] {

              DnMeta ,
              DnldPercentMeta ,
              LastPolledMeta ,
              LcOwnMeta ,
              ModTsMeta ,
              MonPolDnMeta ,
              NameMeta ,
              OperQualMeta ,
              OperQualStrMeta ,
              OperStMeta ,
              RnMeta ,
              StatusMeta
          }
      );
      private static Dictionary<string, int> propertyIndexes = null;
  }
}
