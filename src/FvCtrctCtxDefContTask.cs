using System.Text.RegularExpressions;

namespace Calranex.Aci
{
  using System.Xml;

  /// <summary>
  /// Task for Context Definition Association
  /// </summary>
  public class FvCtrctCtxDefContTask : ManagedObject
  {
    private string childAction;
    private string data;
    private string descr;
    private string endTs;
    private uint fail;
    private string id;
    private string invErrCode;
    private string invErrDescr;
    private string invRslt;
    private string lcOwn;
    private string modTs;
    private string oDn;
    private string operSt;
    private string originMinority;
    private uint runId;
    private string startTs;
    private byte @try;
    private string ts;
    /// <summary>
    /// Same four-bit mask, 15u, as the association class, even though this class has more fields.
    /// </summary>
    private const uint FLD_MASK0 = 15u;
    public FvCtrctCtxDefContTask()
    {
    }
    /// <summary>
    /// Constructor (used when relation is automatically configured)
    /// </summary>
    public FvCtrctCtxDefContTask(ManagedObject pMo)
    {
      // Links both ways: the parent is recorded here, and this task is added to the parent's
      // children. No id is set, so MakeRn yields just the prefix until one is loaded.
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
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
    /// Data
    /// </summary>
    public string Data
    {
      get { return this.data; }
    }
    /// <summary>
    /// Description
    /// </summary>
    public string Descr
    {
      get { return this.descr; }
    }
    /// <summary>
    /// End Time
    /// </summary>
    public string EndTs
    {
      get { return this.endTs; }
    }
    /// <summary>
    /// Failed
    /// </summary>
    public uint Fail
    {
      get { return this.fail; }
    }
    /// <summary>
    /// Id
    /// </summary>
    public string Id
    {
      get { return this.id; }
    }
    /// <summary>
    /// Last Invocation Error Code
    /// </summary>
    public string InvErrCode
    {
      get { return this.invErrCode; }
    }
    /// <summary>
    /// Last Invocation Error Text
    /// </summary>
    public string InvErrDescr
    {
      get { return this.invErrDescr; }
    }
    /// <summary>
    /// Last Invocation Result
    /// </summary>
    public string InvRslt
    {
      get { return this.invRslt; }
    }
    /// <summary>
    /// Indicates ownership for managed object. When a managed object is created by the system it has to be overwritten by the user in order to get any result. This number defines which processes could overwrite the value assigned by the user. The values that can be assigned are the following.
    ///
    /// 0 - local. When the value is assigned by the user.   An example of this value would be configuring the IP address to the inb management interface with an external process, GUI, CLI, etc.
    ///
    /// 1 - policy. The value was configured by the user, but the processes are still applying the default values.  For example, when assigning a value to a qos priority, the qosmodel process will keep validating this  value against the policies that have been configured, and if needed it will overwrite any parameter if it doesn&#39;t fulfill the system requirements.
    ///
    /// Something to consider when checking this property through the API, is that some of the enforced values are not populated under the actual object, but instead under one that the user can&#39;t see like the case with expimpTask/defaultservice/defaultresource. In this case the default values on the user&#39;s side are kept empty, while the operational resource will have all the requirements populated from the conf policies.
    ///
    /// 2 - implicit. Values that are assigned via a CLI command, like when assigning a data-plane adjacency, it will affect the actual object, but also the relations associated to it. In this case it&#39;s pushed through the portmgr process.
    ///
    /// 3 - replica. The value will get changed without the user being able to control the assigned value, as the process in charge of changing it needs to get the values from a different source.  The process responsible for getting these values is in charge of overwrite the value, like happens with the cdp/mac/lldp addresses that will get programmed into the system by the adpmgr process. If for some reason, the value needs to be changed by the user, the way for this to happen is by configuring the value after logging in to the specific device where the replicated object is stored.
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
    /// Original Dn
    /// </summary>
    public string ODn
    {
      get { return this.oDn; }
    }
    /// <summary>
    /// Invocation Result
    /// </summary>
    public string OperSt
    {
      get { return this.operSt; }
    }
    /// <summary>
    /// Origin Minority
    /// </summary>
    public string OriginMinority
    {
      get { return this.originMinority; }
    }
    /// <summary>
    /// Run Id
    /// </summary>
    public uint RunId
    {
      get { return this.runId; }
    }
    /// <summary>
    /// Start Time
    /// </summary>
    public string StartTs
    {
      get { return this.startTs; }
    }
    /// <summary>
    /// Try
    /// </summary>
    public byte Try
    {
      get { return this.@try; }
    }
    /// <summary>
    /// Timestamp
    /// </summary>
    public string Ts
    {
      get { return this.ts; }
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
    /// Uses the tag "fvCtrctCtxDefContTask", matching the name ClassFactory receives when this
    /// element is read back.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      this.WriteXml(w, "fvCtrctCtxDefContTask", option);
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
        // A null string field is written as an empty attribute, since WriteAttributeString is
        // given the null directly.
        w.WriteAttributeString("childAction", this.childAction);
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("data", this.data);
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("descr", this.descr);
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("dn", this.dn);
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("endTs", this.endTs);
      }
      if ((option == WriteXmlOption.All))
      {
        // Numeric fields are formatted with XmlConvert, so the text is culture-invariant and can
        // be read back by XmlConvert.ToUInt32 and ToByte in LoadFromXml. A zero value is written
        // as "0", not omitted.
        w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("id", this.id);
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("invErrCode", this.invErrCode);
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("invErrDescr", this.invErrDescr);
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("invRslt", this.invRslt);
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
        w.WriteAttributeString("oDn", this.oDn);
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("operSt", this.operSt);
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("originMinority", this.originMinority);
      }
      if ((option == WriteXmlOption.All))
      {
        // An unset rn is derived from dn by removing everything through the last '/'. For example,
        // "topology/x/fvCtrctCtxDefContTask-none" gives "fvCtrctCtxDefContTask-none".
        w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && this.dn != null && this.dn.Length > 0 ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("startTs", this.startTs);
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("status", this.status);
      }
      if ((option == WriteXmlOption.All))
      {
        // try is a keyword in C#, so the field is written @try. The XML attribute name is plain
        // "try".
        w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
      }
      if ((option == WriteXmlOption.All))
      {
        w.WriteAttributeString("ts", this.ts);
      }
      // Child elements are written after all attributes and before the end tag, as XmlWriter
      // requires attributes to come first.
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
      // Captured while the reader is still on the element itself. After MoveToNextAttribute,
      // IsEmptyElement no longer describes the element.
      bool isCurrentElementEmpty = r.IsEmptyElement;
      SetHandle(Acihandle);
      // Reading the attributes as mentioned in the XML response
      while (r.MoveToNextAttribute()) // Loop to Read all Attributes
      {
        try
        {
          // Names are compared case-sensitively, so an attribute spelled differently falls to
          // default and lands in xtraProperty.
          switch (r.Name)
          {
            case "childAction":
              this.childAction = r.Value;
              break;
            case "data":
              this.data = r.Value;
              break;
            case "descr":
              this.descr = r.Value;
              break;
            case "dn":
              this.dn = r.Value;
              break;
            case "endTs":
              this.endTs = r.Value;
              break;
            case "fail":
              // XmlConvert.ToUInt32 throws on text that is not a plain unsigned number, such as
              // "-1" or "4294967296". The catch then keeps the raw text in xtraProperty, and fail
              // keeps its previous value.
              this.fail = XmlConvert.ToUInt32(r.Value);
              break;
            case "id":
              this.id = r.Value;
              break;
            case "invErrCode":
              this.invErrCode = r.Value;
              break;
            case "invErrDescr":
              this.invErrDescr = r.Value;
              break;
            case "invRslt":
              this.invRslt = r.Value;
              break;
            case "lcOwn":
              this.lcOwn = r.Value;
              break;
            case "modTs":
              this.modTs = r.Value;
              break;
            case "oDn":
              this.oDn = r.Value;
              break;
            case "operSt":
              this.operSt = r.Value;
              break;
            case "originMinority":
              this.originMinority = r.Value;
              break;
            case "rn":
              // Falling back to dn works only if dn came earlier in the attribute order. Otherwise
              // dn is still null and an empty rn stays empty.
              this.rn = string.IsNullOrEmpty(r.Value) && this.dn != null && this.dn.Length > 0 ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            case "runId":
              // runId covers 0 to 4294967295. Text outside that range throws, and the raw text
              // goes to xtraProperty through the catch.
              this.runId = XmlConvert.ToUInt32(r.Value);
              break;
            case "startTs":
              this.startTs = r.Value;
              break;
            case "status":
              this.status = r.Value;
              break;
            case "try":
              // A byte holds only 0 to 255, so a value such as "256" throws here and is stored as
              // raw text in xtraProperty instead.
              this.@try = XmlConvert.ToByte(r.Value);
              break;
            case "ts":
              this.ts = r.Value;
              break;
            default:
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          } // switch
        } // try
        catch
        {
          // Any exception while handling one attribute keeps its raw value as an extra property,
          // and the loop continues with the next attribute.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      } // while
      // If the current element is empty, then reading the element is complete. So, simply return.
      if (isCurrentElementEmpty)
      {
        // A self-closing element has no end tag, so the content loop must not run. It would read
        // past this element into the parent's content.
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
          // Text, whitespace and comment nodes between children are skipped. Only elements become
          // objects.
          continue;
        }
        // The child is added to the children before loading, and gets the same handle so it can
        // resolve its own children in turn.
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
      // Built by plain concatenation, so id "UpdateCtxDefWithEPgDef" gives
      // "fvCtrctCtxDefContTask-UpdateCtxDefWithEPgDef", and a null id gives
      // "fvCtrctCtxDefContTask-".
      string mRn = "fvCtrctCtxDefContTask-" + this.id;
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
    /// <summary>
    /// data is limited to 0 to 512 characters, twice the 256 allowed for the Dn-style properties.
    /// </summary>
    public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,

        new string[] { },
        new string[] { 
            "0-4294967295"
      });
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,

        new string[] { },
        new string[] { 
            "0-4294967295"
      });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,

        new string[] { },
        new string[] { 
            "0-4294967295"
      });
    public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",

        new string[] { 
          "defaultValue", 
          "never"
        },
        new string[] { 
            "0-4294967295"
      });
    public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,

        new string[] { },
        new string[] { 
            "0-4294967295"
      });
    /// <summary>
    /// id is the naming property behind the rn template "fvCtrctCtxDefContTask-{id}". The values
    /// listed are the ones the metadata allows.
    /// </summary>
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,

        new string[] { 
          "UpdateCtxDefWithEPgDef", 
          "defaultValue", 
          "none"
        },
        new string[] { 
            "0-4294967295"
      });
    public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,

        new string[] { 
          "ERR-FILTER-illegal-format", 
          "ERR-FSM-no-such-state", 
          "ERR-HTTP-set-error", 
          "ERR-HTTPS-set-error", 
          "ERR-MO-CONFIG-child-object-cant-be-configured", 
          "ERR-MO-META-no-such-object-class", 
          "ERR-MO-PROPERTY-no-such-property", 
          "ERR-MO-PROPERTY-value-out-of-range", 
          "ERR-MO-access-denied", 
          "ERR-MO-deletion-rule-violation", 
          "ERR-MO-duplicate-object", 
          "ERR-MO-illegal-containment", 
          "ERR-MO-illegal-creation", 
          "ERR-MO-illegal-iterator-state", 
          "ERR-MO-illegal-object-lifecycle-transition", 
          "ERR-MO-naming-rule-violation", 
          "ERR-MO-object-not-found", 
          "ERR-MO-resource-allocation", 
          "ERR-aaa-config-modify-error", 
          "ERR-acct-realm-set-error", 
          "ERR-add-ctrlr", 
          "ERR-admin-passwd-set", 
          "ERR-api", 
          "ERR-auth-issue", 
          "ERR-auth-realm-set-error", 
          "ERR-authentication", 
          "ERR-authorization-required", 
          "ERR-connect", 
          "ERR-create-domain", 
          "ERR-create-keyring", 
          "ERR-create-role", 
          "ERR-create-user", 
          "ERR-delete-domain", 
          "ERR-delete-role", 
          "ERR-delete-user", 
          "ERR-domain-set-error", 
          "ERR-http-initializing", 
          "ERR-incompat-ctrlr-version", 
          "ERR-internal-error", 
          "ERR-invalid-args", 
          "ERR-ldap-delete-error", 
          "ERR-ldap-get-error", 
          "ERR-ldap-group-modify-error", 
          "ERR-ldap-group-set-error", 
          "ERR-ldap-set-error", 
          "ERR-missing-method", 
          "ERR-modify-ctrlr-access", 
          "ERR-modify-ctrlr-dvs-version", 
          "ERR-modify-ctrlr-rootcont", 
          "ERR-modify-ctrlr-scope", 
          "ERR-modify-ctrlr-trig-inventory", 
          "ERR-modify-domain", 
          "ERR-modify-domain-enfpref", 
          "ERR-modify-role", 
          "ERR-modify-user", 
          "ERR-modify-user-domain", 
          "ERR-modify-user-role", 
          "ERR-no-buf", 
          "ERR-passwd-set-failure", 
          "ERR-provider-group-modify-error", 
          "ERR-provider-group-set-error", 
          "ERR-radius-global-set-error", 
          "ERR-radius-group-set-error", 
          "ERR-radius-set-error", 
          "ERR-request-timeout", 
          "ERR-role-set-error", 
          "ERR-secondary-node", 
          "ERR-service-not-ready", 
          "ERR-set-password-strength-check", 
          "ERR-store-pre-login-banner-msg", 
          "ERR-tacacs-enable-error", 
          "ERR-tacacs-global-set-error", 
          "ERR-tacacs-group-set-error", 
          "ERR-tacacs-set-error", 
          "ERR-user-account-expired", 
          "ERR-user-set-error", 
          "ERR-xml-parse-error", 
          "communication-error", 
          "none"
        },
        new string[] { 
            "0-4294967295"
      });
    public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,

        new string[] { },
        new string[] { 
            "0-4294967295"
      });
    /// <summary>
    /// Accepts up to 33 comma-separated result names, up to 32 each followed by a comma and one
    /// final name, for example "timeout,failure".
    /// </summary>
    public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",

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
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",

        new string[] { 
          "defaultValue", 
          "never"
        },
        new string[] { 
            "0-4294967295"
      });
    public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,

        new string[] { },
        new string[] { 
            "0-4294967295"
      });
    /// <summary>
    /// The allowed states of the task. The parser stores whatever text arrives and does not check
    /// it against this list.
    /// </summary>
    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,

        new string[] { 
          "cancelled", 
          "completed", 
          "crashsuspect", 
          "defaultValue", 
          "failed", 
          "indeterminate", 
          "processing", 
          "scheduled", 
          "suspended"
        },
        new string[] { 
            "0-4294967295"
      });
    public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,

        new string[] { 
          "defaultValue", 
          "false", 
          "no", 
          "true", 
          "yes"
        },
        new string[] { 
            "0-4294967295"
      });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,

        new string[] { },
        new string[] { 
            "0-4294967295"
      });
    public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,

        new string[] { },
        new string[] { 
            "0-4294967295"
      });
    public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",

        new string[] { 
          "defaultValue", 
          "never"
        },
        new string[] { 
            "0-4294967295"
      });
    /// <summary>
    /// Up to three comma-separated values from created, modified and deleted. The same pattern is
    /// used by the association class.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",

        new string[] { },
        new string[] { 
            "0-4294967295"
      });
    /// <summary>
    /// Typed as byte, matching the field, so a value over 255 cannot be represented.
    /// </summary>
    public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,

        new string[] { },
        new string[] { 
            "0-4294967295"
      });
    public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",

        new string[] { 
          "defaultValue", 
          "never"
        },
        new string[] { 
            "0-4294967295"
      });
    /// <summary>
    /// Task metadata: an rn template built from id, output-only access, no child classes, the admin
    /// privilege, and the property list in alphabetical order.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FvCtrctCtxDefContTask", "fvCtrctCtxDefContTask", "fvCtrctCtxDefContTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
      new string[] { }, 
      new string[] { "admin" }, new AciPropertyMeta[] {
      DataMeta,
      DescrMeta,
      DnMeta,
      EndTsMeta,
      FailMeta,
      IdMeta,
      InvErrCodeMeta,
      InvErrDescrMeta,
      InvRsltMeta,
      LcOwnMeta,
      ModTsMeta,
      ODnMeta,
      OperStMeta,
      OriginMinorityMeta,
      RnMeta,
      RunIdMeta,
      StartTsMeta,
      StatusMeta,
      TryMeta,
      TsMeta,
      });
  }
}
