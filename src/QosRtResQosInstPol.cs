namespace Calranex.Aci {
  using System;
  using System.Text.RegularExpressions;
  using System.Xml;
  using Microsoft.CSharp.RuntimeBinder;
  using System.Runtime.CompilerServices;

  /// <summary>
  /// Read-only record pointing at a policy through TDn and TCl. It is built like QosRtResQoSPol,
  /// with the same all-or-nothing attribute output.
  /// </summary>
  public class QosRtResQosInstPol : ManagedObject {

    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;

    /// <summary>
    /// Only the four low bits 0x1 to 0x8 exist here. No setter in this class raises any of them.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;





    /// <summary>
    /// Constructor
    /// </summary>
    public QosRtResQosInstPol() : base() {}

    /// <summary>
    /// Parameterised Constructor
    /// </summary>
    public QosRtResQosInstPol(ManagedObject pMo) {
        // The parent link is set first, then this object is registered as the parent's child. A
        // null pMo throws.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }





    /// <summary>
    /// Marks all properties in this managed object to indicate that they have changed.
    /// </summary>
    public override void MarkDirty() {
      // Assignment, not OR, so the mask becomes exactly 0xf.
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
      WriteXml(w, "qosRtResQosInstPol", option);
    }

    /// <summary>
    /// Writes XML data for this managed object
    /// </summary>
    /// <param name="w">The XmlWriter to write to.</param>
    /// <param name="localName">The LocalName to be used in the XML Element.</param>
    /// <param name="option">The option to indicate whether the values written is based on user modified values.</param>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // A Dirty write of an object that is not dirty produces no output at all.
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
        // Falls back to the dn segment after the last slash when rn is empty. For example,
        // "x/y/rtresQosInstPol" gives "rtresQosInstPol".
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

      childWriteXml(w, option);
      w.WriteEndElement();
    }



    /// <summary>
    /// Loads the XML data into the managedObjects
    /// </summary>
    /// <param name="r">The XmlReader reference </param>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // Captured before MoveToNextAttribute moves the reader off the element node.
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
              // Depends on attribute order: a dn that appears after rn is not used to fill rn.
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
              // Keys are stored first-letter-uppercased. Any write path that reads them back
              // lowercases that letter again.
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
      // Reads nested elements until this element's end tag. Text and other nodes are skipped.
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
        // Constant "None". It does not derive a parent DN.
        string pDn = string.Format("None");

      return pDn;
    }



    /// <summary>
    /// This defines the read-only/read-write access privileges for this Mo.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{ "access-connectivity-l1", "access-qos", "admin" };

    /// <summary>
    /// This defines the managed meta data for QosRtResQosInstPol which defines its properties.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "infraInfra", "unspecified" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciMoMeta Meta = new AciMoMeta("QosRtResQosInstPol", "qosRtResQosInstPol", "rtresQosInstPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-connectivity-l1", "access-qos", "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    
  }

}
