using System.Text.RegularExpressions;

namespace Calranex.Aci
{
  /// <summary>
  /// Context Definition Association
  /// </summary>
  public class FvCtrctCtxDefCont : ManagedObject
  {
    private string childAction;
    private string ctxDn;
    private string ctxdefDn;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string name;
    private const uint FLD_MASK0 = 15u;
    /// <summary>
    /// 15u sets the low four bits (binary 1111). MarkDirty assigns this whole mask rather than
    /// OR-ing single fields.
    /// </summary>
    public FvCtrctCtxDefCont()
    {
    }
    /// <summary>
    /// Constructor (used when relation is automatically configured)
    /// </summary>
    public FvCtrctCtxDefCont(ManagedObject pMo)
    {
      // Links both ways: the parent is recorded on this object, and this object is registered as
      // the parent's child.
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Constructor (used when RN is provided)
    /// </summary>
    public FvCtrctCtxDefCont(ManagedObject pMo, string ctxdefDn)
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
      // ctxdefDn is the naming property, so setting it here is what gives MakeRn its value.
      this.ctxdefDn = ctxdefDn;
    }
    /// <summary>
    /// Mark class properties as dirty.
    /// </summary>
    public override void MarkDirty()
    {
      dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// This is an internal property that is used for object creation.
    /// </summary>
    protected internal string ChildAction
    {
      get { return this.childAction; }
    }
    /// <summary>
    /// Context Object
    /// </summary>
    public string CtxDn
    {
      get { return this.ctxDn; }
    }
    /// <summary>
    /// Context Definition Object
    /// </summary>
    public string CtxdefDn
    {
      get { return this.ctxdefDn; }
    }
    /// <summary>
    /// Indicates ownership for managed object. When a managed object is created by the system it has to be overwritten by the user in order to get any result. This number defines which processes could overwrite the value assigned by the user. The values that can be assigned are the following.
    ///
    /// 0 - local. When the value is assigned by the user. An example of this value would be configuring the IP address to the inb management interface with an external process, GUI, CLI, etc.
    ///
    /// 1 - policy. The value was configured by the user, but the processes are still applying the default values. For example, when assigning a value to a qos priority, the qosmodel process will keep validating this value against the policies that have been configured, and if needed it will overwrite any parameter if it doesn&#39;t fulfill the system requirements.
    ///
    /// Something to consider when checking this property through the API, is that some of the enforced values are not populated under the actual object, but instead under one that the user can&#39;t see like the case with expimpTask/defaultservice/defaultresource. In this case the default values on the user&#39;s side are kept empty, while the operational resource will have all the requirements populated from the conf policies.
    ///
    /// 2 - implicit. Values that are assigned via a CLI command, like when assigning a data-plane adjacency, it will affect the actual object, but also the relations associated to it. In this case it&#39;s pushed through the portmgr process.
    ///
    /// 3 - replica. The value will get changed without the user being able to control the assigned value, as the process in charge of changing it needs to get the values from a different source. The process responsible for getting these values is in charge of overwrite the value, like happens with the cdp/mac/lldp addresses that will get programmed into the system by the adpmgr process. If for some reason, the value needs to be changed by the user, the way for this to happen is by configuring the value after logging in to the specific device where the replicated object is stored.
    ///
    /// 4 - resolveOnBehalf. Value has been assigned by a different manager that doesn&#39;t correspond to any of the options described, for example, when configuring a policy via the mgmtcontroller the values will be populated as resolveOnBehalf instead of local.
    /// </summary>
    public string LcOwn
    {
      get { return this.lcOwn; }
    }
    /// <summary>
    /// The property is used to indicate the timestamp of the last modification that happened on this managed object.
    /// </summary>
    public string ModTs
    {
      get { return this.modTs; }
    }
    /// <summary>
    /// Tenant Monitor Policy Object
    /// </summary>
    public string MonPolDn
    {
      get { return this.monPolDn; }
    }
    /// <summary>
    /// Name assigned to the object. There are no restrictions related to symbols, so any special character can be used. It&#39;s important to know that giving a name to an object and leaving it as blank could result in an error when trying to execute the operation. If an object has been given a name before, it cannot be cleared, so name has to be set as null.
    /// </summary>
    public string Name
    {
      get { return this.name; }
    }
#region ChildManagement
    /// <summary>
    /// Virtual function to add the child into respective field in parent managed object.
    /// </summary>
    /// <param name="mo">Reference to the managed object</param>
    public void AddChild(ManagedObject mo)
    {
      this.child.Add((AciBase)mo);
    }
#endregion ChildManagement
#region WriteXml
    /// <summary>
    /// Writes the element under its own class name "fvCtrctCtxDefCont", the tag the controller uses
    /// for this class and the one ClassFactory.CreateObject receives when reading.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      this.WriteXml(w, "fvCtrctCtxDefCont", option);
    }
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // If the object does not need to be written to XML as none of the properties are dirty, then return.
      if (option == WriteXmlOption.Dirty && !this.IsDirty())
      {
        return;
      }
      w.WriteStartElement(localName);
      if ((option == WriteXmlOption.All))
      {
        // A null field is passed as-is, so XmlWriter writes an empty attribute value instead of
        // leaving the attribute out.
        w.WriteAttributeString("childAction", this.childAction);
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("ctxDn", this.ctxDn);
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("ctxdefDn", this.ctxdefDn);
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("dn", this.dn);
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("lcOwn", this.lcOwn);
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("modTs", this.modTs);
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("monPolDn", this.monPolDn);
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("name", this.name);
      }
      if ((option == WriteXmlOption.All))
      {
        // When rn is unset it is taken from dn by cutting everything up to the last '/'. For
        // example, dn "uni/tn-a/ctx-b" gives rn "ctx-b". An empty dn leaves rn as stored.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && this.dn != null && this.dn.Length > 0 ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("status", this.status);
      }
      // Children are written inside this element, before the end tag, so they nest under this
      // object in the output.
      this.childWriteXml(w, option);
      w.WriteEndElement();
    }
#endregion WriteXml
#region LoadFromXml
    /// <summary>
    /// This method is used to parse the XML receieved from the APIC.
    /// </summary>
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
      // IsEmptyElement must be captured before moving onto attributes, because once the reader
      // sits on an attribute it reports false.
      bool isCurrentElementEmpty = r.IsEmptyElement;
      SetHandle(Acihandle);
      // Reading the attributes as mentioned in the XML response
      while (r.MoveToNextAttribute()) // Loop to Read all Attributes
      {
        try
        {
          // Attributes are matched by exact, case-sensitive name. Any name not listed goes to
          // xtraProperty with its first letter raised.
          switch (r.Name)
          {
            case "childAction":
              this.childAction = r.Value;
              break;
            case "ctxDn":
              this.ctxDn = r.Value;
              break;
            case "ctxdefDn":
              this.ctxdefDn = r.Value;
              break;
            case "dn":
              this.dn = r.Value;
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
            case "rn":
              // An empty rn is rebuilt from dn only if dn has already been read. If the rn
              // attribute comes before dn in the reply, rn stays empty here.
              this.rn = string.IsNullOrEmpty(r.Value) && this.dn != null && this.dn.Length > 0 ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            case "status":
              this.status = r.Value;
              break;
            default:
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          } // switch
        } // try
        catch
        {
          // If handling an attribute throws, its raw value is kept in xtraProperty instead of
          // ending the whole parse.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      } // while
      // If the current element is empty, then reading the element is complete. So, simply return.
      if (isCurrentElementEmpty)
      {
        // A self-closing element has no content and no end tag, so reading further would consume
        // the parent's next node.
        return;
      }
      // Now reading the element's content.
      while (r.Read()) // Parsing the element's content
      {
        // First check for ending tag of the parent element.
        if (r.NodeType == System.Xml.XmlNodeType.EndElement)
        {
          // Return as reading the element is complete.
          return;
        }
        // Check if the node type is 'element', if not, ignore this iteration and read next token.
        if (r.NodeType != System.Xml.XmlNodeType.Element)
        {
          continue;
        }
        // Each child element becomes a new object chosen by its tag name and is added to the
        // children before it loads itself. That child's LoadFromXml reads up to its own end tag,
        // so this loop resumes at the next sibling.
        AciBase child = ClassFactory.CreateObject(r.Name);
        this.child.Add(child);
        child.LoadFromXml(r, Acihandle);
      } // while
    } // LoadFromXml
#endregion LoadFromXml
#region MakeRn
    /// <summary>
    /// Create the Rn for this managed object.
    /// </summary>
    public override string MakeRn()
    {
      // The rn wraps the full ctxdefDn in brackets. For example, ctxdefDn "uni/tn-a/ctxdef-x"
      // gives "ctrctCtxdefDn-[uni/tn-a/ctxdef-x]". A null ctxdefDn gives "ctrctCtxdefDn-[]".
      string mRn = "ctrctCtxdefDn-[" + this.ctxdefDn + "]";
      return mRn;
    }
    /// <summary>
    /// Create the Meta Relative Name for this managed object as in Model.
    /// </summary>
    public string MakePDn()
    {
      string mPDn = "None";
      return mPDn;
    }
#endregion MakeRn
    public static string[] AccessPrivilege = new string[] { 
          "admin"
    };
    public static readonly AciPropertyMeta CtxDnMeta = new AciPropertyMeta("CtxDn", "ctxDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,

        new string[] { },
        new string[] { 
            "0-4294967295"
      });
    /// <summary>
    /// Marked Naming because the rn pattern "ctrctCtxdefDn-{[CtxdefDn]}" in Meta is built from this
    /// value.
    /// </summary>
    public static readonly AciPropertyMeta CtxdefDnMeta = new AciPropertyMeta("CtxdefDn", "ctxdefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null,

        new string[] { },
        new string[] { 
            "0-4294967295"
      });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,

        new string[] { },
        new string[] { 
            "0-4294967295"
      });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,

        new string[] { 
          "defaultValue", 
          "implicit", 
          "local", 
          "policy", 
          "replica", 
          "resolveOnBehalf"
        },
        new string[] { 
            "0-4294967295"
      });
    /// <summary>
    /// Accepts timestamps like "2015-03-01T12:30:05.123+05:30". The milliseconds and the +hh:mm
    /// offset are optional.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",

        new string[] { 
          "defaultValue", 
          "never"
        },
        new string[] { 
            "0-4294967295"
      });
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,

        new string[] { },
        new string[] { 
            "0-4294967295"
      });
    /// <summary>
    /// Allows up to 16 characters drawn from letters, digits, '-', '.', ':' and '_'.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}",

        new string[] { },
        new string[] { 
            "0-4294967295"
      });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,

        new string[] { },
        new string[] { 
            "0-4294967295"
      });
    /// <summary>
    /// Allows up to three comma-separated values from created, modified and deleted, for example
    /// "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",

        new string[] { },
        new string[] { 
            "0-4294967295"
      });
    /// <summary>
    /// Class metadata: the XML tag, the rn template, output-only access, the child classes
    /// FaultCounts, FaultInst and HealthInst, the admin privilege, and the property metadata list.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FvCtrctCtxDefCont", "fvCtrctCtxDefCont", "ctrctCtxdefDn-{[CtxdefDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
      new string[] { "FaultCounts", "FaultInst", "HealthInst" }, 
      new string[] { "admin" }, new AciPropertyMeta[] {
      CtxDnMeta,
      CtxdefDnMeta,
      DnMeta,
      LcOwnMeta,
      ModTsMeta,
      MonPolDnMeta,
      NameMeta,
      RnMeta,
      StatusMeta,
      });
  }
}
