/*
 * Holds the attributes of one l2RsEthIf XML element and converts them to and from XML. LoadFromXml
 * stores each known attribute as a raw string in a private field, keeps unknown ones in
 * xtraProperty and recurses into child elements created by ClassFactory. WriteXml writes the same
 * fields back, followed by the children. The static AciPropertyMeta fields describe each attribute
 * and are collected into Meta, whose naming pattern "rsethIf" contains no field value.
 */
namespace Calranex.Aci {
  using System;
  using System.Xml;
  using System.Text.RegularExpressions;

  public class L2RsEthIf : ManagedObject {
    /// <summary>
    /// Every field here, parentSKey included, is a string, so loading copies attribute text without
    /// any parsing. The getters return the text unchanged, and each field stays null until
    /// LoadFromXml sets it.
    /// </summary>
    private string childAction;
    private string forceResolve;
    private string lcOwn;
    private string modTs;
    /// <summary>
    /// A string here, unlike the uint in L2RsDscpRuleAtt, and ParentSKeyMeta declares
    /// typeof(string) to match.
    /// </summary>
    private string parentSKey;
    private string rType;
    private string state;
    private string stateQual;
    private string tCl;
    private string tDn;
    private string tSKey;
    private string tType;
    /// <summary>
    /// Copied whole into dirtyMask0 by MarkDirty, which sets the low four bits.
    /// </summary>
    private const uint FLD_MASK0 = 15u;
    
    public L2RsEthIf() {
    }
    
    /// <summary>
    /// Sets pMo as the parent and then registers this object with pMo. A null pMo fails at the
    /// AddManagedObject call.
    /// </summary>
    public L2RsEthIf(ManagedObject pMo) {
      this.SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    
    /// <summary>
    /// Replaces any earlier dirtyMask0 bits rather than adding to them.
    /// </summary>
    public override void MarkDirty() {
      this.dirtyMask0 = FLD_MASK0;
    }
    
    /// <summary>
    /// Restricted to the assembly and subclasses, but childAction is still loaded and written like
    /// the other attributes.
    /// </summary>
    protected internal string ChildAction {
      get {
        return this.childAction;
      }
    }
    
    public string ForceResolve {
      get {
        return this.forceResolve;
      }
    }
    
    public string LcOwn {
      get {
        return this.lcOwn;
      }
    }
    
    public string ModTs {
      get {
        return this.modTs;
      }
    }
    
    public string ParentSKey {
      get {
        return this.parentSKey;
      }
    }
    
    public string RType {
      get {
        return this.rType;
      }
    }
    
    public string State {
      get {
        return this.state;
      }
    }
    
    public string StateQual {
      get {
        return this.stateQual;
      }
    }
    
    public string TCl {
      get {
        return this.tCl;
      }
    }
    
    public string TDn {
      get {
        return this.tDn;
      }
    }
    
    public string TSKey {
      get {
        return this.tSKey;
      }
    }
    
    public string TType {
      get {
        return this.tType;
      }
    }
    
    /// <summary>
    /// Appends mo to the child list without setting its parent; a non-AciBase argument fails the
    /// cast with InvalidCastException.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      this.child.Add(((AciBase)(mo)));
    }
    
    /// <summary>
    /// Always uses the element name l2RsEthIf, the same name recorded in Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      this.WriteXml(w, "l2RsEthIf", option);
    }

    /// <summary>
    /// A clean object in Dirty mode writes nothing at all. Every attribute needs option == All, so
    /// any other option writes a bare element and then passes that option to childWriteXml.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      if ((option == WriteXmlOption.Dirty)
                  && (!this.IsDirty())) {
        return;
      }

      w.WriteStartElement(localName);
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction", this.childAction);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dn", this.dn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("forceResolve", this.forceResolve);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("lcOwn", this.lcOwn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("modTs", this.modTs);
      }
      if (option == WriteXmlOption.All) {
        // Written as stored, with no XmlConvert step, so the text read from XML goes back out
        // exactly as it came in.
        w.WriteAttributeString("parentSKey", this.parentSKey);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("rType", this.rType);
      }
      if (option == WriteXmlOption.All) {
        // The match runs through the last slash outside brackets. For "a/phys-[e1/5]/rsethIf" it
        // removes "a/phys-[e1/5]/" and leaves "rsethIf", while "a/x-[p/q]" would keep "x-[p/q]".
        w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : this.rn));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("state", this.state);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("stateQual", this.stateQual);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("status", this.status);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("tCl", this.tCl);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("tDn", this.tDn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("tSKey", this.tSKey);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("tType", this.tType);
      }

      // Must follow the last attribute, since XmlWriter cannot add attributes once child content
      // has started.
      this.childWriteXml(w, option);
      w.WriteEndElement();
    }

    /// <summary>
    /// Starts with r on the start tag of this element. It returns on this element's end tag, or on
    /// the last attribute of an empty element, and passes Acihandle to each child it loads.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // Taken before the attribute loop, because IsEmptyElement is false while the reader is on an
      // attribute.
      bool isEmptyTag = r.IsEmptyElement;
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
            case "forceResolve":
              this.forceResolve = r.Value;
              break;
            case "lcOwn":
              this.lcOwn = r.Value;
              break;
            case "modTs":
              this.modTs = r.Value;
              break;
            case "parentSKey":
              this.parentSKey = r.Value;
              break;
            case "rType":
              this.rType = r.Value;
              break;
            case "rn":
              // Falls back to dn only if dn is already set, which means the dn attribute must come
              // before rn in the element.
              this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : r.Value;
              break;
            case "state":
              this.state = r.Value;
              break;
            case "stateQual":
              this.stateQual = r.Value;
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
            case "tSKey":
              this.tSKey = r.Value;
              break;
            case "tType":
              this.tType = r.Value;
              break;
            default:
              // Unknown names are kept in xtraProperty instead of being dropped. WriteXml above
              // writes only its fixed attribute list, so these values are not written back by it.
              this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch (Exception ex) {
          // Every case above only assigns strings, so this handler runs only on failures other
          // than parsing.
          this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }

      // Stops here so that an element with no content does not read on into the parent's nodes.
      if (isEmptyTag) {
        return;
      }

      // Each child's LoadFromXml consumes through the child's end tag, so the first EndElement
      // seen here belongs to this element.
      while (r.Read()) {
        if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
          return;
        }

        // Skips text, whitespace and comments between children.
        if (r.NodeType != System.Xml.XmlNodeType.Element) {
          continue;
        }


        // Added to the list before loading, so a child whose load throws is still present in the
        // list.
        AciBase Child = (AciBase)(ClassFactory.CreateObject(r.Name));
        this.child.Add(Child);

        Child.LoadFromXml(r, Acihandle);
      }
    }
    
    /// <summary>
    /// Always returns "None"; string.Format with no placeholders returns its text unchanged.
    /// </summary>
    public string MakePDn() {
      return string.Format("None");
    }
    
    /// <summary>
    /// Same five privileges that are passed to Meta, in a separate array.
    /// </summary>
    public static String[] AccessPrivilege = new String[] {"access-protocol-l2", "admin", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2"};
    
    /// <summary>
    /// Each property meta pairs the property name with the XML attribute name used in LoadFromXml
    /// and WriteXml, plus the value type and an access type.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint?)(0u)), ((uint?)(256u)), null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });
    
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue", 
                    "false", 
                    "no", 
                    "true", 
                    "yes"
                }, new string[] {
                    "0-4294967295"
                });
    
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue", 
                    "implicit", 
                    "local", 
                    "policy", 
                    "replica", 
                    "resolveOnBehalf"
                }, new string[] {
                    "0-4294967295"
                });
    
    /// <summary>
    /// The same timestamp pattern as in L2RsDscpRuleAtt, split over two literals that join into
    /// "([0-5][0-9])".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ((string)("([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0" +
                    "-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?"))
                , new string[] {
                    "defaultValue", 
                    "never"
                }, new string[] {
                    "0-4294967295"
                });
    
    /// <summary>
    /// Declared like DnMeta, with typeof(string) and the same 0u and 256u arguments, which matches
    /// the string field.
    /// </summary>
    public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint?)(0u)), ((uint?)(256u)), null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });
    
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue", 
                    "local", 
                    "mo", 
                    "service"
                }, new string[] {
                    "0-4294967295"
                });
    
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint?)(0u)), ((uint?)(256u)), null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });
    
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue", 
                    "formed", 
                    "invalid-target", 
                    "missing-target", 
                    "unformed"
                }, new string[] {
                    "0-4294967295"
                });
    
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "default-target", 
                    "defaultValue", 
                    "mismatch-target", 
                    "none"
                }, new string[] {
                    "0-4294967295"
                });
    
    /// <summary>
    /// Allows up to three comma-separated words from created, modified and deleted, for example
    /// "modified,deleted". It also matches the empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, ((string)("((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"))
                , new string[] {
                }, new string[] {
                    "0-4294967295"
                });
    
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "cnwAggrIf", 
                    "cnwPhysIf", 
                    "defaultValue", 
                    "l1EthIf", 
                    "l1PhysIf", 
                    "pcAggrIf", 
                    "unspecified"
                }, new string[] {
                    "0-4294967295"
                });
    
    /// <summary>
    /// Marked ReadWrite rather than Naming, so together with Status it is one of the two ReadWrite
    /// property metas here. No constructor in this class sets tDn.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, ((uint?)(0u)), ((uint?)(256u)), null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });
    
    /// <summary>
    /// Declared like DnMeta and ParentSKeyMeta, with typeof(string) and the 0u and 256u arguments.
    /// </summary>
    public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint?)(0u)), ((uint?)(256u)), null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });
    
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "all", 
                    "defaultValue", 
                    "mo", 
                    "name"
                }, new string[] {
                    "0-4294967295"
                });
    
    /// <summary>
    /// The naming pattern "rsethIf" has no placeholder, so the relative name carries no field
    /// value. Meta gets an empty array where L2RsDscpRuleAtt passes FaultCounts, FaultInst and
    /// HealthInst, and its property list follows WriteXml's attribute order, leaving out only
    /// childAction.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("L2RsEthIf", "l2RsEthIf", "rsethIf", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {
            "access-protocol-l2", 
            "admin", 
            "fabric-protocol-l2", 
            "tenant-ext-protocol-l2", 
            "tenant-protocol-l2"}, new AciPropertyMeta[] {
            DnMeta, 
            ForceResolveMeta, 
            LcOwnMeta, 
            ModTsMeta, 
            ParentSKeyMeta, 
            RTypeMeta, 
            RnMeta, 
            StateMeta, 
            StateQualMeta, 
            StatusMeta, 
            TClMeta, 
            TDnMeta, 
            TSKeyMeta, 
            TTypeMeta}
            );
  }
}
