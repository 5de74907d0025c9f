namespace Calranex.Aci {
  using System;
  using System.Text.RegularExpressions;
  using System.Xml;
  using Microsoft.CSharp.RuntimeBinder;
  using System.Runtime.CompilerServices;

  /// <summary>
  /// Read-only record of a controller object that points at a scheduling policy through TDn and
  /// TCl. Every attribute is written only with WriteXmlOption.All, so a Dirty write emits at most
  /// an empty element plus children.
  /// </summary>
  public class QosRtResQoSPol : ManagedObject {

    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;

    /// <summary>
    /// Four low bits, 0x1 to 0x8, with no per-field constants of its own. This class has no
    /// settable fields, so MarkDirty can only raise these shared bits.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;





    /// <summary>
    /// Constructor
    /// </summary>
    public QosRtResQoSPol() : base() {}

    /// <summary>
    /// Parameterised Constructor
    /// </summary>
    public QosRtResQoSPol(ManagedObject pMo) {
        // Parent is set before the child is added, so the parent already sees a linked child when
        // AddManagedObject runs. pMo must not be null, or the first call throws.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }





    /// <summary>
    /// Marks all properties in this managed object to indicate that they have changed.
    /// </summary>
    public override void MarkDirty() {
      // Overwrites the whole mask with 0xf rather than OR-ing it in. Any bit outside those four is
      // cleared.
      dirtyMask0 = FLD_MASK0;
    }

        
    protected internal string ChildAction 
    {
            get {
                return this.childAction;
            }
    }

    public string LcOwn 
    {
            get {
                return this.lcOwn;
            }
            
    }

    public string ModTs 
    {
            get {
                return this.modTs;
            }
            
    }

    public string TCl 
    {
            get {
                return this.tCl;
            }
            
    }

    public string TDn 
    {
            get {
                return this.tDn;
            }
            
    }


    /// <summary>
    /// Adds the 'ManagedObject' in the list of the children, which are to be written to XML
    /// </summary>
    public void AddChild(ManagedObject mo) {
      child.Add(mo);
    }



    /// <summary>
    /// Writes XML data for this managed object
    /// </summary>
    /// <param name="w">The XmlWriter to write to.</param>
    /// <param name="option">The option to indicate whether the values written are based on user modified values.</param>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "qosRtResQoSPol", option);
    }

    /// <summary>
    /// Writes XML data for this managed object
    /// </summary>
    /// <param name="w">The XmlWriter to write to.</param>
    /// <param name="localName">The LocalName to be used in the XML Element.</param>
    /// <param name="option">The option to indicate whether the values written is based on user modified values.</param>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // With Dirty and nothing marked, no element is written at all, not even an empty one.
      if (option == WriteXmlOption.Dirty && !IsDirty()) {
        return;
      }
      w.WriteStartElement(localName);
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction", childAction);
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
        // If rn is null or empty and dn is set, rn is taken as the text after the last slash. For
        // example, dn "a/b/rtresQoSPol" gives "rtresQoSPol". If dn has no slash, the whole dn is
        // used.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("status", status);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("tCl", tCl);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("tDn", tDn);
      }

      // Children are written inside this element, so they must come before WriteEndElement.
      childWriteXml(w, option);
      w.WriteEndElement();
    }



    /// <summary>
    /// Loads the XML data into the managedObjects
    /// </summary>
    /// <param name="r">The XmlReader reference </param>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // Read before walking the attributes. Once the reader moves onto an attribute,
      // IsEmptyElement no longer describes the element.
      bool IsEmptyElement = r.IsEmptyElement;
        this.SetHandle(Acihandle);
      while(r.MoveToNextAttribute()) {
        try {
          switch(r.Name) {
            case "childAction": {
              this.childAction = r.Value;
              break;
            }
            case "dn": {
              this.dn = r.Value;
              break;
            }
            case "lcOwn": {
              this.lcOwn = r.Value;
              break;
            }
            case "modTs": {
              this.modTs = r.Value;
              break;
            }
            case "rn": {
              // Uses dn only if the dn attribute came earlier in the same element. With rn empty
              // and dn not yet read, rn stays empty.
              this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            }
            case "status": {
              this.status = r.Value;
              break;
            }
            case "tCl": {
              this.tCl = r.Value;
              break;
            }
            case "tDn": {
              this.tDn = r.Value;
              break;
            }

            default: {
              // Unknown attribute names are kept in xtraProperty under a first-letter-uppercased
              // key.
              this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
            }
          }
        } catch (Exception) {
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }

      if (IsEmptyElement) {
        return;
      }
      // Each child element is built by ClassFactory from its tag name and added before it loads.
      // The loop returns at this element's end tag.
      while(r.Read()) {
        if (r.NodeType == XmlNodeType.EndElement) {
          return;
        }
        if (r.NodeType != XmlNodeType.Element) {
          continue;
        }
        AciBase acibaseObj = ClassFactory.CreateObject(r.Name);

        this.child.Add(acibaseObj);
        acibaseObj.LoadFromXml(r, Acihandle);
      }
    }



    /// <summary>
    /// Returns the distinguished name path. 
    /// </summary>
    /// <returns>The absolute DN as string.</returns>
    public string MakePDn () {
        // Always returns the literal "None", whatever dn holds.
        string pDn = string.Format("None");

      return pDn;
    }



    /// <summary>
    /// This defines the read-only/read-write access privileges for this Mo.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{ "access-connectivity-l1", "access-qos", "admin" };

    /// <summary>
    /// This defines the managed meta data for QosRtResQoSPol which defines its properties.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "infraInfra", "unspecified" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciMoMeta Meta = new AciMoMeta("QosRtResQoSPol", "qosRtResQoSPol", "rtresQoSPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-connectivity-l1", "access-qos", "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    
  }

}
