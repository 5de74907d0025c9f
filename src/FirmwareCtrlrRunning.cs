/*
 * Holds a snapshot of the firmware running on a controller as it arrives in XML, and can write
 * that snapshot back out. LoadFromXml copies the element's attributes into string fields, keeps
 * unknown attributes in xtraProperty, and builds child objects recursively through ClassFactory.
 * WriteXml emits the same attributes along with the inherited dn, rn and status, then hands the
 * children to childWriteXml. The static AciPropertyMeta fields give each attribute's access,
 * pattern and allowed values and are collected into Meta, which uses the relative name
 * ctrlrrunning under the fixed parent that MakePDn returns. When rn is empty, both reading and
 * writing derive it from the last segment of dn.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
  /// <summary>
  /// Every public property has only a getter, and LoadFromXml is the only code in this class that
  /// assigns the attribute fields.
  /// </summary>
  public class FirmwareCtrlrRunning : ManagedObject {
    /// <summary>
    /// Leaves every field null and sets no parent, so LoadFromXml has to fill an instance built
    /// this way.
    /// </summary>
    public FirmwareCtrlrRunning() {
    } 

    /// <summary>
    /// Records pMo as the parent and then passes this object to pMo.AddManagedObject, which links
    /// the two in both directions. A null pMo fails no later than the AddManagedObject call.
    /// </summary>
    public FirmwareCtrlrRunning(ManagedObject pMo) {
      this.SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing bits into it, so any earlier mask is
    /// replaced.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Narrower than the other getters, since only the assembly and subclasses can see it, yet it
    /// is still written as the childAction attribute.
    /// </summary>
    protected internal string ChildAction {
      get { return this.childAction; }
    }

    public string Descr {
      get { return this.descr; }
    }

    public string InternalLabel {
      get { return this.internalLabel; }
    }

    public string LcOwn {
      get { return this.lcOwn; }
    }

    public string ModTs {
      get { return this.modTs; }
    }

    public string Mode {
      get { return this.mode; }
    }

    public string TpmInUse {
      get { return this.tpmInUse; }
    }

    public string Ts {
      get { return this.ts; }
    }

    public string Type {
      get { return this.type; }
    }

    public string Version {
      get { return this.version; }
    }

    /// <summary>
    /// Holds the same privilege names in the same order as the list passed to Meta. The field is
    /// public and not readonly, so callers can replace the array reference.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {
      "aaa",
      "access-connectivity-l1",
      "access-connectivity-l2",
      "access-connectivity-l3",
      "access-connectivity-mgmt",
      "access-connectivity-util",
      "access-equipment",
      "access-protocol-l1",
      "access-protocol-l2",
      "access-protocol-l3",
      "access-protocol-mgmt",
      "access-protocol-ops",
      "access-protocol-util",
      "access-qos",
      "admin",
      "fabric-connectivity-l1",
      "fabric-connectivity-l2",
      "fabric-connectivity-l3",
      "fabric-connectivity-mgmt",
      "fabric-connectivity-util",
      "fabric-equipment",
      "fabric-protocol-l1",
      "fabric-protocol-l2",
      "fabric-protocol-l3",
      "fabric-protocol-mgmt",
      "fabric-protocol-ops",
      "fabric-protocol-util",
      "nw-svc-device",
      "nw-svc-devshare",
      "nw-svc-policy",
      "ops",
      "tenant-connectivity-l1",
      "tenant-connectivity-l2",
      "tenant-connectivity-l3",
      "tenant-connectivity-mgmt",
      "tenant-connectivity-util",
      "tenant-epg",
      "tenant-ext-connectivity-l1",
      "tenant-ext-connectivity-l2",
      "tenant-ext-connectivity-l3",
      "tenant-ext-connectivity-mgmt",
      "tenant-ext-connectivity-util",
      "tenant-ext-protocol-l1",
      "tenant-ext-protocol-l2",
      "tenant-ext-protocol-l3",
      "tenant-ext-protocol-mgmt",
      "tenant-ext-protocol-util",
      "tenant-network-profile",
      "tenant-protocol-l1",
      "tenant-protocol-l2",
      "tenant-protocol-l3",
      "tenant-protocol-mgmt",
      "tenant-protocol-ops",
      "tenant-protocol-util",
      "tenant-qos",
      "tenant-security",
      "vmm-connectivity",
      "vmm-ep",
      "vmm-policy",
      "vmm-protocol-ops",
      "vmm-security",
    }; 

    /// <summary>
    /// The cast throws InvalidCastException when mo is not an AciBase, and in that case nothing is
    /// added.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      child.Add((AciBase)mo);
    }

    /// <summary>
    /// Uses the element name firmwareCtrlrRunning, which is the XML class name registered in Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      this.WriteXml(w, "firmwareCtrlrRunning", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // With the Dirty option, an object that IsDirty reports as clean writes nothing at all, not
      // even its children.
      if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
        return;
      }

      // Every attribute below is written only under WriteXmlOption.All, so a dirty object written
      // with Dirty comes out as a bare element that holds just its children.
      w.WriteStartElement(localName);

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction", this.childAction);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("descr", this.descr);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dn", this.dn);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("internalLabel", this.internalLabel);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("lcOwn", this.lcOwn);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("modTs", this.modTs);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("mode", this.mode);
      }

      if (option == WriteXmlOption.All) {
        // When rn is empty but dn is set, the regex strips everything up to the last slash that
        // lies outside square brackets. The balancing group d counts open brackets, and the
        // conditional rejects a match that ends while one is still open. For example,
        // sys/ctrlrfwstatuscont/ctrlrrunning gives ctrlrrunning, and a/x-[b/c] gives x-[b/c].
        w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("status", this.status);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("tpmInUse", this.tpmInUse);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ts", this.ts);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("type", this.type);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("version", this.version);
      }

      // Children go after every attribute because XmlWriter cannot add attributes to an element
      // once child content has started.
      this.childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // Read before the attribute loop, because XmlReader reports IsEmptyElement as false once it
      // is positioned on an attribute.
      bool isEmptyElement = r.IsEmptyElement;
      // The handle is stored here and passed to every child loaded below.
      this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "internalLabel":
                            this.internalLabel = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "mode":
                            this.mode = r.Value;
                            break;
                        case "rn":
                            // dn can only fill an empty rn if the dn attribute came earlier in the
                            // element. If rn comes first, this.dn is still unset and rn keeps the
                            // empty value.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tpmInUse":
                            this.tpmInUse = r.Value;
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "version":
                            this.version = r.Value;
                            break;
                        default:
                            // Unknown attribute names are stored with their first character
                            // upper-cased, which matches the property naming used by the metas.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
                    }
                } catch {
                    // If any step in the try throws, the value is stored under the upper-cased
                    // name through the indexer instead. This includes a failing Add or the rn
                    // regex.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children to read, so the reader stays where the
            // attribute loop left it.
            if (isEmptyElement) {
              return;
            }
            // Each child's LoadFromXml consumes its own subtree, so the first EndElement this loop
            // sees closes this element. Text and other non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                  return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                  continue;
                }
                // The child joins the list before it loads, so if its LoadFromXml throws, a partly
                // filled child remains in child.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
    }

    /// <summary>
    /// Always returns the fixed parent dn sys/ctrlrfwstatuscont; no field of the instance affects
    /// the result.
    /// </summary>
    public string MakePDn() {
     return string.Format("sys/ctrlrfwstatuscont");
    }

      /// <summary>
      /// Descr may be 0 to 128 characters long, drawn from letters, digits, space and the
      /// punctuation listed in the pattern.
      /// </summary>
      public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"} );

      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );

      public static readonly AciPropertyMeta InternalLabelMeta = new AciPropertyMeta("InternalLabel", "internalLabel", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {"0-4294967295"} );

      /// <summary>
      /// lcOwn is read-only and limited to the six listed values.
      /// </summary>
      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"} );

      /// <summary>
      /// Timestamps take the form YYYY-MM-DDTHH:MM:SS, with optional .mmm milliseconds and an
      /// optional +HH:MM offset. Months run 01–12 and hours 00–23.
      /// </summary>
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"} );

      public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "normal", "recovery"}, new string[] {"0-4294967295"} );

      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );

      /// <summary>
      /// status is empty or holds up to three of created, modified and deleted, separated by
      /// commas.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );

      /// <summary>
      /// tpmInUse accepts both true/false and yes/no spellings as well as defaultValue.
      /// </summary>
      public static readonly AciPropertyMeta TpmInUseMeta = new AciPropertyMeta("TpmInUse", "tpmInUse", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"} );

      public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );

      /// <summary>
      /// type is one of catalog, controller, switch or defaultValue.
      /// </summary>
      public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"catalog", "controller", "defaultValue", "switch"}, new string[] {"0-4294967295"} );

      public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"} );

      /// <summary>
      /// These hold raw attribute strings exactly as read. Nothing here parses them or checks them
      /// against their meta patterns.
      /// </summary>
      private string childAction;
      private string descr;
      private string internalLabel;
      private string lcOwn;
      private string modTs;
      private string mode;
      private string tpmInUse;
      private string ts;
      private string type;
      private string version;
      private const uint FLD_MASK0 = (uint)0x0F;
      /// <summary>
      /// Registers the class name, its XML name, the fixed relative name ctrlrrunning, output-only
      /// access, an empty string list, the privilege list and the property metas. Dn, Rn and Status
      /// are listed even though their fields are inherited, while childAction has no meta.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta(
          "FirmwareCtrlrRunning", "firmwareCtrlrRunning", "ctrlrrunning", 
          _VersionMeta.Version102j,
          AciMoMeta.AccessType.OutputOnly,
          new string[] {},
          new string[] {"aaa","access-connectivity-l1","access-connectivity-l2","access-connectivity-l3","access-connectivity-mgmt","access-connectivity-util","access-equipment","access-protocol-l1","access-protocol-l2","access-protocol-l3","access-protocol-mgmt","access-protocol-ops","access-protocol-util","access-qos","admin","fabric-connectivity-l1","fabric-connectivity-l2","fabric-connectivity-l3","fabric-connectivity-mgmt","fabric-connectivity-util","fabric-equipment","fabric-protocol-l1","fabric-protocol-l2","fabric-protocol-l3","fabric-protocol-mgmt","fabric-protocol-ops","fabric-protocol-util","nw-svc-device","nw-svc-devshare","nw-svc-policy","ops","tenant-connectivity-l1","tenant-connectivity-l2","tenant-connectivity-l3","tenant-connectivity-mgmt","tenant-connectivity-util","tenant-epg","tenant-ext-connectivity-l1","tenant-ext-connectivity-l2","tenant-ext-connectivity-l3","tenant-ext-connectivity-mgmt","tenant-ext-connectivity-util","tenant-ext-protocol-l1","tenant-ext-protocol-l2","tenant-ext-protocol-l3","tenant-ext-protocol-mgmt","tenant-ext-protocol-util","tenant-network-profile","tenant-protocol-l1","tenant-protocol-l2","tenant-protocol-l3","tenant-protocol-mgmt","tenant-protocol-ops","tenant-protocol-util","tenant-qos","tenant-security","vmm-connectivity","vmm-ep","vmm-policy","vmm-protocol-ops","vmm-security"},
          new AciPropertyMeta[] {

              DescrMeta ,
              DnMeta ,
              InternalLabelMeta ,
              LcOwnMeta ,
              ModTsMeta ,
              ModeMeta ,
              RnMeta ,
              StatusMeta ,
              TpmInUseMeta ,
              TsMeta ,
              TypeMeta ,
              VersionMeta
          }
      );
      private static Dictionary<string, int> propertyIndexes = null;
  }
}
