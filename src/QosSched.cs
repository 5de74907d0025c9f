/*
 * Models a scheduler object whose writable fields are checked in their setters against the regex
 * attributes through DataAnnotations, with each successful set recorded as a bit in dirtyMask0.
 * WriteXml uses those bits to emit either every attribute or, under WriteXmlOption.Dirty, only the
 * changed ones, and then writes the child objects. LoadFromXml fills the fields straight from XML
 * attributes, keeps unknown or unparsable attributes in xtraProperty, and builds child objects
 * from nested elements through ClassFactory. The static metadata at the end describes each
 * property's access, pattern, allowed words and range.
 */
namespace Calranex.Aci {
  using System;
  using System.ComponentModel.DataAnnotations;
  using System.Text.RegularExpressions;
  using System.Xml;
  using Microsoft.CSharp.RuntimeBinder;
  using System.Runtime.CompilerServices;

  public class QosSched : ManagedObject {

    private string bw;
    private string childAction;
    private string descr;
    private string lcOwn;
    private string meth;
    private string modTs;
    private string name;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 loads into this field; other text ends
    /// up in xtraProperty instead.
    /// </summary>
    private ushort uid;

    /// <summary>
    /// These four bits sit above 0x1, 0x2, 0x4 and 0x8, which WriteXml tests for dn, rn, status and
    /// the extra properties.
    /// </summary>
    private const uint FLD_MASK0_BW = 0x10u;
    private const uint FLD_MASK0_DESCR = 0x20u;
    private const uint FLD_MASK0_METH = 0x40u;
    private const uint FLD_MASK0_NAME = 0x80u;
    /// <summary>
    /// The union of all eight bits, 0x01 through 0x80, so MarkDirty flags every field at once.
    /// </summary>
    private const uint FLD_MASK0 = 0xffu;





    /// <summary>
    /// Constructor
    /// </summary>
    public QosSched() : base() {}

    /// <summary>
    /// Parameterised Constructor
    /// </summary>
    public QosSched(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        // pMo is dereferenced here, so passing null throws a NullReferenceException.
        pMo.AddManagedObject(this);
    }





    /// <summary>
    /// Marks all properties in this managed object to indicate that they have changed.
    /// </summary>
    public override void MarkDirty() {
      // After this, a Dirty write emits bw, descr, dn, meth, name, rn, status and the extra
      // properties, but childAction, lcOwn, modTs and uid are still written only under All.
      dirtyMask0 = FLD_MASK0;
    }

        
    /// <summary>
    /// Bandwidth allocation as a percentage from 0 to 100.
    /// </summary>
    [RegularExpression(@"^([0-9]|[1-9][0-9]|100|defaultValue)$")]
    public string Bw { 
        get {
          return this.bw;
        }
        set 
        {
            ValidationContext vc = new ValidationContext(this, null, null) { MemberName = "Bw" };
            // ValidateProperty throws a ValidationException on a mismatch before the field or mask
            // is touched, so a rejected value leaves the old one in place; for example "50" and
            // "100" pass, while "101" and "007" fail.
            Validator.ValidateProperty(value, vc);
                  this.bw = value;
                  // OR keeps the bits of earlier changes, so several setters can mark several
                  // attributes for one Dirty write.
                  dirtyMask0 = dirtyMask0 | FLD_MASK0_BW;
                      }
    }

    protected internal string ChildAction 
    {
            get {
                return this.childAction;
            }
    }

    /// <summary>
    /// Allows up to 128 characters from this set, so text containing quotes, '&lt;' or '=' is
    /// rejected by the setter.
    /// </summary>
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr { 
        get {
          return this.descr;
        }
        set 
        {
            ValidationContext vc = new ValidationContext(this, null, null) { MemberName = "Descr" };
            Validator.ValidateProperty(value, vc);
                  this.descr = value;
                  dirtyMask0 = dirtyMask0 | FLD_MASK0_DESCR;
                      }
    }

    public string LcOwn 
    {
            get {
                return this.lcOwn;
            }
            
    }

    /// <summary>
    /// Scheduling method: sp (strict priority) or wrr (weighted round robin).
    /// </summary>
    [RegularExpression(@"^(defaultValue|sp|wrr)$")]
    public string Meth { 
        get {
          return this.meth;
        }
        set 
        {
            // Only the exact words defaultValue, sp or wrr pass; "SP" fails because the pattern is
            // case sensitive.
            ValidationContext vc = new ValidationContext(this, null, null) { MemberName = "Meth" };
            Validator.ValidateProperty(value, vc);
                  this.meth = value;
                  dirtyMask0 = dirtyMask0 | FLD_MASK0_METH;
                      }
    }

    public string ModTs 
    {
            get {
                return this.modTs;
            }
            
    }

    /// <summary>
    /// The scheduler name.
    /// </summary>
    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
    public string Name { 
        get {
          return this.name;
        }
        set 
        {
            // A space or slash makes the setter throw, e.g. "my sched" fails while "my-sched.1"
            // passes.
            ValidationContext vc = new ValidationContext(this, null, null) { MemberName = "Name" };
            Validator.ValidateProperty(value, vc);
                  this.name = value;
                  dirtyMask0 = dirtyMask0 | FLD_MASK0_NAME;
                      }
    }

    /// <summary>
    /// UID referring to a scheduler
    /// </summary>
    public ushort Uid 
    {
            // Uid has no setter, so it only changes when LoadFromXml reads a uid attribute.
            get {
                return this.uid;
            }
            
    }


    /// <summary>
    /// Adds the 'ManagedObject' in the list of the children, which are to be written to XML
    /// </summary>
    public void AddChild(ManagedObject mo) {
      // Objects added here are written by childWriteXml after this object's own attributes.
      child.Add(mo);
    }



    /// <summary>
    /// Writes XML data for this managed object
    /// </summary>
    /// <param name="w">The XmlWriter to write to.</param>
    /// <param name="option">The option to indicate whether the values written are based on user modified values.</param>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "qosSched", option);
    }

    /// <summary>
    /// Writes XML data for this managed object
    /// </summary>
    /// <param name="w">The XmlWriter to write to.</param>
    /// <param name="localName">The LocalName to be used in the XML Element.</param>
    /// <param name="option">The option to indicate whether the values written is based on user modified values.</param>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // With no dirty bits, a Dirty write emits nothing at all, not even the element or its
      // children.
      if (option == WriteXmlOption.Dirty && !IsDirty()) {
        return;
      }
      w.WriteStartElement(localName);
      // Under any option other than Dirty this attribute is always written; under Dirty only when
      // its bit is set.
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_BW) != 0u) {
        w.WriteAttributeString("bw", bw);
      }
      // childAction, lcOwn and modTs have no mask bits, so they appear only in a full write.
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction", childAction);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0u) {
        w.WriteAttributeString("descr", descr);
      }
      // No setter here sets 0x1; under Dirty, dn is written only if MarkDirty or other code has
      // set that bit.
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0u) {
        w.WriteAttributeString("dn", dn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("lcOwn", lcOwn);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_METH) != 0u) {
        w.WriteAttributeString("meth", meth);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("modTs", modTs);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0u) {
        w.WriteAttributeString("name", name);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0u) {
        // When rn is empty but dn is not, the regex greedily removes the longest prefix ending in
        // a '/' outside square brackets, e.g. "a/b[x/y]/c" gives "c" and "a/b[x/y]" gives
        // "b[x/y]".
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0u) {
        w.WriteAttributeString("status", status);
      }
      // A "Uid" key exists when the uid text failed to parse on load; the loop below then writes
      // that raw text, so uid is not written twice.
      if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
        w.WriteAttributeString("uid", XmlConvert.ToString(uid));
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0u) {
        foreach (string key in xtraProperty.Keys) {
          // FirstCharLower reverses the FirstCharUpper applied on load, so an unknown attribute is
          // written back under a lower-case first letter.
          w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
        }
      }

      childWriteXml(w, option);
      w.WriteEndElement();
    }



    /// <summary>
    /// Loads the XML data into the managedObjects
    /// </summary>
    /// <param name="r">The XmlReader reference </param>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // Read before moving to the attributes, because once the reader sits on an attribute node
      // IsEmptyElement reports false.
      bool IsEmptyElement = r.IsEmptyElement;
        this.SetHandle(Acihandle);
      while(r.MoveToNextAttribute()) {
        try {
          // Values go straight into the fields, bypassing the setters, so loaded data is neither
          // validated nor marked dirty.
          switch(r.Name) {
            case "bw": {
              this.bw = r.Value;
              break;
            }
            case "childAction": {
              this.childAction = r.Value;
              break;
            }
            case "descr": {
              this.descr = r.Value;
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
            case "meth": {
              this.meth = r.Value;
              break;
            }
            case "modTs": {
              this.modTs = r.Value;
              break;
            }
            case "name": {
              this.name = r.Value;
              break;
            }
            case "rn": {
              this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            }
            case "status": {
              this.status = r.Value;
              break;
            }
            case "uid": {
              // Text such as "abc" or "70000" makes ToUInt16 throw, and the catch stores it raw
              // under "Uid" while uid keeps its previous value.
              this.uid = XmlConvert.ToUInt16(r.Value);
              break;
            }

            default: {
              // If Add throws, for example on a key that is already present, the catch below
              // stores the value through the indexer instead.
              this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
            }
          }
        } catch (Exception) {
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }

      // An empty element has no content or end tag, so reading further would consume the nodes
      // that follow it.
      if (IsEmptyElement) {
        return;
      }
      while(r.Read()) {
        // This is this element's own end tag, because every nested LoadFromXml consumes its
        // child's end tag before returning.
        if (r.NodeType == XmlNodeType.EndElement) {
          return;
        }
        // Text, whitespace and comment nodes between children are skipped.
        if (r.NodeType != XmlNodeType.Element) {
          continue;
        }
        // The element name picks the class, and the child loads its own attributes and subtree
        // recursively with the same handle.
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
    /// This defines the managed meta data for QosSched which defines its properties.
    /// </summary>
    public static readonly AciPropertyMeta BwMeta = new AciPropertyMeta("Bw", "bw", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] {"0-100"});
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MethMeta = new AciPropertyMeta("Meth", "meth", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "sp", "wrr" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
    /// <summary>
    /// The relative name prefix here is "sched", the access type is InputOutput, and the privilege
    /// list matches AccessPrivilege; BwMeta's range of 0-100 matches the Bw setter pattern.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("QosSched", "qosSched", "sched", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "access-connectivity-l1", "access-qos", "admin" }, new AciPropertyMeta[] { BwMeta, DescrMeta, DnMeta, LcOwnMeta, MethMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta });
    
  }

}
