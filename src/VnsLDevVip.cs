/*
 * Models one vnsLDevVip managed object as a tree node that is filled from XML and written back as
 * XML. LoadFromXml copies each attribute of the reader's current element into a field, or into the
 * inherited xtraProperty store when the name is unknown or the value cannot be converted. It then
 * creates child objects through ClassFactory for nested elements and loads each one recursively.
 * The five writable properties check each new value against their RegularExpression attribute and
 * set a bit in the shared dirtyMask0, and WriteXml reads those bits when asked for only changed
 * attributes. The static AciPropertyMeta and AciMoMeta fields describe the attributes, allowed
 * values, child classes and roles without an instance, and MakeRn builds the relative name from
 * the name property.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci 
{
    /// <summary>
    /// VnsLDevVip Class.
    /// </summary>
    public class VnsLDevVip : ManagedObject 
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public VnsLDevVip():base() 
        {

        }

        /// <summary>
        /// Constructor for building Parent-Child relationship.
        /// </summary>
        public VnsLDevVip(ManagedObject pMo) 
        {
            // Sets this object's parent before handing the object to the parent's
            // AddManagedObject; pMo must not be null, since a member is called on it directly.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Mark all the properties as dirty.
        /// </summary>
        public override void MarkDirty() 
        {
            // Sets all nine tracked bits at once: 1, 2, 4 and 8, which WriteXml tests for dn, rn,
            // status and the extra properties, plus the five property masks. FLD_MASK0 is
            // 1+2+4+8+16+32+64+128+256 = 511, so a following Dirty write emits every attribute
            // that WriteXml gates on a bit.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Backing fields for the read-only and writable attributes; LoadFromXml fills them
        /// straight from XML text, with no validation and without setting any dirty bit.
        /// </summary>
        private string childAction;
        private string configInfo;
        private string configIssues;
        private string configSt;
        private string contextAware;
        private string devtype;
        /// <summary>
        /// Reprsents the type of action to be applied on a child element.It can have values of 'created','deleted' or 'modified'.
        /// </summary>
        /// <p>
        /// Valid Values are combination of:
        /// created, deleted and modified.
        /// <p>
        /// Constraints:
        /// Value must be passed in comma seperated when multiple values are used.
        /// <p>
        /// Range:
        /// 0-4294967295
        /// <p>
        /// Property Info:
        /// Supported: AddMO | RemoveMo. 
        /// OperationMode: ReadWrite. 
        /// Access type: Naming.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Device connectivity information.
        /// </summary>
        /// <p>
        /// Property Info:
        /// Supported: AddMO | CreateMo | ModifyMO.
        /// OperationMode: Read-Only. 
        /// Access type: Internal.
        /// <p>
        /// Range:
        /// [ 0 to 512 ]
        /// </summary>
        public string ConfigInfo { get { return configInfo; } }

        /// <summary>
        /// Device connectivity issues flag.
        /// </summary>
        /// <p>
        /// Valid Values are combination of:
        /// defaultValue, ok, invalid-config, cif-missing-virtual-info, cdev-missing-virtual-info, invalid-mfolder, missing-ldev-ctx, missing-function-node, missing-cif, invalid-devctx, missing-lif, missing-bd, invalid-rsmconnatt, internal-error, invalid-param-config, function-type-mismatch-failure, param-duplicate-name-failure, invalid-abstract-graph-config, invalid-devcfg-folder, invalid-filter-referred-by-rsconntoflt, invalid-relation-target, invalid-namespace-allocation-mode, arp-flood-enabled, graph-loop-detected, ldevvip-missing-mgmt-ip, insufficient-devctx, invalid-absfunc-profile, missing-terminal, cdev-missing-mgmt-ip, resource-allocation-failure, invalid-param-scope, invalid-abstract-graph-config-param, id-allocation-failure, missing-mandatory-param, gothru-same-bd, missing-mdev, invalid-conn-for-configparam, devfolder-validation-failed, folderinst-validation-failed, gothrough-routing-enabled-both, lif-has-invalid-interface-label, cdev-missing-cif, missing-cdev, missing-namespace, invalid-graphinst, missing-abs-function, invalid-ldev, missing-mparam, missing-ldev, param-cardinality-error, relinst-validation-failed, missing-l3ctx, invalid-connection, devparam-validation-failed, paraminst-validation-failed, invalid-terminal-nodes, lif-invalid-CIf, cdev-missing-path-for-interface, inappropriate-devfolder, missing-function-in-device-package, missing-interface, param-validation-failed, missing-config-params, missing-abs-graph, context-cardinality-violation-failure, epp-download-failure.
        /// <p>
        /// Constraints:
        /// Value must be passed in comma seperated when multiple values are used.
        /// </p>
        /// <p>
        /// Property Info:
        /// Supported: AddMO | CreateMo | ModifyMO.
        /// OperationMode: Read-Only. 
        /// Access type: Internal.
        /// <p>
        /// Range:
        /// 0-4294967295
        /// </summary>
        public string ConfigIssues { get { return configIssues; } }

        /// <summary>
        /// Indicates whether the device configuration has been applied to the device.
        /// </summary>
        /// <p>
        /// Valid Values:
        /// applied
        /// applying
        /// defaultValue
        /// failed-to-apply
        /// none.
        /// <p>
        /// Property Info:
        /// Supported: AddMO | CreateMo | ModifyMO.
        /// OperationMode: Read-Only. 
        /// Access type: Internal.
        /// <p>
        /// Range:
        /// [ 0 to 4294967295 ]
        /// </summary>
        public string ConfigSt { get { return configSt; } }

        /// <summary>
        /// Cluster context awareness
        /// </summary>
        /// <p>
        /// Valid Values:
        /// multi-Context
        /// single-Context
        /// defaultValue ( default value ).
        /// <p>
        /// Property Info:
        /// Supported: AddMO | CreateMo | ModifyMO.
        /// OperationMode: Read-Write. 
        /// Access type: Internal.
        /// <p>
        /// Allowed Pattern:
        /// ^(defaultValue|multi-Context|single-Context)$
        /// </summary>
        [RegularExpression(@"^(defaultValue|multi-Context|single-Context)$")]
        public string ContextAware 
        { 
            get 
            { 
                return contextAware; 
            }
            set 
            {
                // The check runs before the field is written: ValidateProperty throws a
                // ValidationException for a value that does not match in full, e.g.
                // "multi-context" with a lower-case c, and then neither the field nor dirtyMask0
                // changes. A null or empty value passes, because RegularExpressionAttribute
                // accepts those.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ContextAware"});
                contextAware = value; 
                // Sets bit 16 so a Dirty WriteXml emits contextAware; the bit is set even when the
                // new value equals the old one.
                dirtyMask0 |= contextAwareMask;
            } 
        } 

        /// <summary>
        /// Device Type
        /// </summary>
        /// <p>
        /// Valid Values:
        /// PHYSICAL
        /// VIRTUAL
        /// defaultValue ( default value ).
        /// <p>
        /// Property Info:
        /// Supported: AddMO | CreateMo | ModifyMO.
        /// OperationMode: Read-Write. 
        /// Access type: Internal.
        /// <p>
        /// Allowed Pattern:
        /// ^(PHYSICAL|VIRTUAL|defaultValue)$
        /// </summary>
        [RegularExpression(@"^(PHYSICAL|VIRTUAL|defaultValue)$")]
        public string Devtype 
        { 
            get 
            { 
                return devtype; 
            }
            set 
            {
                // Same check against PHYSICAL, VIRTUAL or defaultValue; the match is case
                // sensitive, so "physical" throws and leaves devtype and its bit unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Devtype"});
                devtype = value; 
                // Sets bit 32, which WriteXml tests before writing devtype under the Dirty option.
                dirtyMask0 |= devtypeMask;
            } 
        } 

        /// <summary>
        /// These fields are filled only by LoadFromXml; faultCode and uid hold numbers converted
        /// with XmlConvert, and the others keep the raw attribute text.
        /// </summary>
        private uint faultCode;
        private string faultMessage;
        private string faultSeverity;
        private string funcType;
        private string lcOwn;
        private string mgmtType;
        private string modTs;
        private string mode;
        private string monPolDn;
        private string name;
        private ushort uid;

        /// <summary>
        /// FaultCode, FaultMessage and FaultSeverity have no setter and change only through
        /// LoadFromXml; WriteXml emits them only for the All option.
        /// </summary>
        public uint FaultCode { get { return faultCode; } }

        public string FaultMessage { get { return faultMessage; } }

        public string FaultSeverity { get { return faultSeverity; } }

        /// <summary>
        /// Function Type
        /// </summary>
        /// <p>
        /// Valid Values:
        /// GoThrough
        /// GoTo
        /// defaultValue ( default value ).
        /// <p>
        /// Property Info:
        /// Supported: AddMO | CreateMo | ModifyMO.
        /// OperationMode: Read-Write. 
        /// Access type: Internal.
        /// <p>
        /// Allowed Pattern:
        /// ^(GoThrough|GoTo|defaultValue)$
        /// </summary>
        [RegularExpression(@"^(GoThrough|GoTo|defaultValue)$")]
        public string FuncType 
        { 
            get 
            { 
                return funcType; 
            }
            set 
            {
                // FuncType accepts only GoThrough, GoTo or defaultValue; a failing value throws
                // before the field or funcTypeMask changes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FuncType"});
                funcType = value; 
                // Sets bit 64, which WriteXml tests before writing funcType under the Dirty
                // option.
                dirtyMask0 |= funcTypeMask;
            } 
        } 

        /// <summary>
        /// LcOwn, MgmtType and ModTs are read-only text copied from XML; ModTsMeta below gives the
        /// timestamp shape, plus the words defaultValue and never that it also allows.
        /// </summary>
        public string LcOwn { get { return lcOwn; } 
        }

        public string MgmtType { get { return mgmtType; } }

        public string ModTs { get { return modTs; } }

        /// <summary>
        /// Function Mode
        /// </summary>
        /// <p>
        /// Valid Values:
        /// defaultValue
        /// legacy-Mode.
        /// <p>
        /// Property Info:
        /// Supported: AddMO | CreateMo | ModifyMO.
        /// OperationMode: Read-Write. 
        /// Access type: Internal.
        /// <p>
        /// Allowed Pattern:
        /// ^(defaultValue|legacy-Mode)$
        /// </summary>
        [RegularExpression(@"^(defaultValue|legacy-Mode)$")]
        public string Mode 
        { 
            get 
            { 
                return mode; 
            }
            set 
            {
                // Mode accepts only defaultValue or legacy-Mode, matched case sensitively and
                // against the whole string.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Mode"});
                mode = value; 
                // Sets bit 128, which WriteXml tests before writing mode under the Dirty option.
                dirtyMask0 |= modeMask;
            } 
        } 

        /// <summary>
        /// Monitoring policy attached to this observable object
        /// </summary>
        /// <p>
        /// Property Info:
        /// Supported: AddMO | CreateMo | ModifyMO.
        /// OperationMode: Read-Only. 
        /// Access type: Internal.
        /// <p>
        /// Range:
        /// [ 0 to 256 ]
        /// </summary>
        public string MonPolDn { get { return monPolDn; } }

        /// <summary>
        /// Name of the device in the logical cluster
        /// </summary>
        /// <p>
        /// Property Info:
        /// Supported: AddMO | CreateMo | Naming | ReadList | ReadMo | ModifyMO | RemoveMo.
        /// OperationMode: Read-Write. 
        /// Access type: Naming.
        /// Note:
        /// This property identifies a MO in a MIT tree.
        /// <p>
        /// Allowed Pattern:
        /// ^[\-\.:_a-zA-Z0-9]{1,64}$
        /// <p>
        /// Allowed Length:
        /// 1 to 64
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name 
        { 
            get 
            { 
                return name; 
            }
            set 
            {
                // The pattern allows 1 to 64 characters drawn from letters, digits, hyphen, dot,
                // colon and underscore, so "fw-1.a" passes and "fw 1" throws; the stored name is
                // also what MakeRn puts into the relative name.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
                name = value; 
                // Sets bit 256, so a Dirty write emits name; rn is only emitted when bit 2 is set,
                // so changing the name does not by itself send a new rn.
                dirtyMask0 |= nameMask;
            } 
        } 

        /// <summary>
        /// Uid is a 16-bit value, so LoadFromXml accepts only 0 to 65535 for it; larger text such
        /// as "70000" ends up in xtraProperty instead of this field.
        /// </summary>
        public ushort Uid { get { return uid; } }

        /// <summary>
        /// <p> Adds a child MO.
        /// To be used only for MO class with containment of parent child managed objects defined.
        /// </p>
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
          // Only appends mo to the inherited child list; it does not set mo's parent, which the
          // constructor taking a parent does.
          child.Add(mo);

        }

        /// <summary>
        /// Serializes all the properties into XML.
        /// </summary>
        /// <returns> Serialized properties in XML format.</returns>
        /// <param name = "w">Pass XML writer.</param>
        /// <param name = "option">Pass WriterXmlOption.All, if you want all the proerties to be serialized or 
        /// WriterXmlOption.Dirty if you want only changed porperties to writen back to APIC.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
          // Uses the XML tag vnsLDevVip, the same tag that Meta records, and passes option through
          // unchanged.
          WriteXml(w,"vnsLDevVip",option);}

        /// <summary>
        /// Serializes all the properties into XML.
        /// </summary>
        /// <returns> Serialized properties in XML format.</returns>
        /// <param name = "w">Pass XML writer.</param>
        /// <param name = "localName">Pass the tag naem to be used while writing the XML.</param>
        /// <param name = "option">Pass WriterXmlOption.All, if you want all the proerties to be serialized or 
        /// If you want only changed porperties to writen back to APIC then pass in WriterXmlOption.Dirty.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // Under Dirty, an object that reports no change writes nothing at all, not even an
            // empty element, so childWriteXml is not reached either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            { 
                return; 
            }
 
 

            // Every attribute below goes onto this element, and the child elements come only after
            // all attributes, since XmlWriter takes attributes only before any content.
            w.WriteStartElement(localName);

            // Read-only attributes such as childAction, configInfo, configIssues, configSt, the
            // fault fields, lcOwn, mgmtType, modTs, monPolDn and uid are written only under All;
            // under Dirty they are left out.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("configInfo", configInfo);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("configIssues", configIssues);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("configSt", configSt);

            // Writable attributes follow a different rule: they are always written under All, and
            // under Dirty only when their bit is set. For example, with dirtyMask0 = 16,
            // contextAware is the only one of the five written.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & contextAwareMask) != 0)
                w.WriteAttributeString("contextAware", contextAware);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & devtypeMask) != 0)
                w.WriteAttributeString("devtype", devtype);

            // Bits 1, 2 and 4 guard dn, rn and status; no setter in this class sets them, while
            // MarkDirty does.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", dn);

            // Skipped when LoadFromXml kept the faultCode text in xtraProperty under the key
            // FaultCode after a failed conversion; the extra-property loop below then writes the
            // received text, so the attribute appears once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FaultCode"))
                w.WriteAttributeString("faultCode", XmlConvert.ToString(faultCode));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("faultMessage", faultMessage);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("faultSeverity", faultSeverity);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & funcTypeMask) != 0)
                w.WriteAttributeString("funcType", funcType);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mgmtType", mgmtType);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & modeMask) != 0)
                w.WriteAttributeString("mode", mode);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & nameMask) != 0)
                w.WriteAttributeString("name", name);

            // When rn is empty and dn is set, the written rn is dn with everything deleted up to
            // and including the last slash that is not inside square brackets. The balancing group
            // d counts open brackets, and the conditional rejects a match while one is still open.
            // For dn "a/b/lDevVip-fw1" this gives "lDevVip-fw1", "a/x-[p/q]" gives "x-[p/q]", and
            // a dn with no such slash comes back unchanged; the rn field itself is left as it is.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            // Status is guarded by bit 4, which no property in this class sets; MarkDirty is what
            // makes a Dirty write include it.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", status);

            // Skipped for the same reason as faultCode: an unconvertible uid text kept under the
            // key Uid is written by the loop below instead.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));


            // Under All every extra attribute is written; under Dirty they are written all
            // together once bit 8 is set, since there is no bit per key. Each key goes through
            // Utils.FirstCharLower before it becomes the attribute name.
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0))
            {
                foreach (var property in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(property), xtraProperty[property]);
                }
            }
                    // Children are written inside this element, after its attributes, with the
                    // same option.
                    childWriteXml(w,option);
            // Closes the element opened above; every path that reaches WriteStartElement also
            // reaches this line.
            w.WriteEndElement();

      } // End of WriteXml function

      /// <summary>
      /// <p>Deserializes all the properties from XML into object's memory.</p><br></br>
      /// </summary>
      /// <returns>De-serialized properties in XML format<returns>
      /// <param name = "r">Pass XML reader.</param>
      /// <param name = "Acihandle">Pass object handle.</param>
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
      {
        // Read before moving through the attributes, because once the reader sits on an attribute
        // IsEmptyElement reports false. A self-closing element such as <vnsLDevVip name="x"/>
        // would otherwise send the loop below into the content that follows it.
        bool isEmptyElement = r.IsEmptyElement;

        // The same handle is passed on to each child's LoadFromXml below, so every object loaded
        // from this subtree gets it.
        SetHandle(Acihandle);

        // Attributes are visited in document order, and each value is stored without going through
        // the validating setters.
        while (r.MoveToNextAttribute()) 
        {
            try 
            { 
                // Names are compared exactly and case sensitively; any name not listed, including
                // namespace declarations such as xmlns, goes to the default branch.
                switch (r.Name) 
                {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "configInfo":
                        configInfo = r.Value;
                        break;
                    case "configIssues":
                        configIssues = r.Value;
                        break;
                    case "configSt":
                        configSt = r.Value;
                        break;
                    case "contextAware":
                        contextAware = r.Value;
                        // Stored even if it would fail the setter's pattern, since the setter is
                        // bypassed here; the same holds for devtype, funcType, mode and name.
                        break;
                    case "devtype":
                        devtype = r.Value;
                        break;
                    // The rn case below reads dn, so an empty rn is derived only when dn appears
                    // earlier in the element's attributes.
                    case "dn":
                        dn = r.Value;
                        break;
                    case "faultCode":
                        // XmlConvert.ToUInt32 throws for text that is not a whole number in 0 to
                        // 4294967295, e.g. "-1" or "abc"; the catch then keeps the text in
                        // xtraProperty, and faultCode keeps its prior value.
                        faultCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "faultMessage":
                        faultMessage = r.Value;
                        break;
                    case "faultSeverity":
                        faultSeverity = r.Value;
                        break;
                    case "funcType":
                        funcType = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "mgmtType":
                        mgmtType = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "mode":
                        mode = r.Value;
                        break;
                    case "monPolDn":
                        monPolDn = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "rn":
                        // Same derivation as in WriteXml: an empty rn with a known dn becomes dn
                        // minus its leading path, so "a/b/lDevVip-fw1" gives "lDevVip-fw1"; a
                        // non-empty rn is kept as written.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "uid":
                        // XmlConvert.ToUInt16 takes 0 to 65535, so "70000" throws; the catch
                        // stores that text under Uid, and WriteXml later writes it from there
                        // instead of the uid field.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;

                    default:
                        // Unknown attributes are kept under the name returned by
                        // Utils.FirstCharUpper; if Add fails, the catch below writes the entry
                        // through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } 
            catch
            {
                // A value that fails conversion is stored the same way as an unknown attribute.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }

         // Skips the child loop for a self-closing element; the reader stays on the element's last
         // attribute, or on the element itself if it had none.
         if (isEmptyElement) 
             return;

         // Read moves from the attributes into the element's content. Each nested element is
         // handled by its own LoadFromXml, which consumes that subtree up to its own end tag, so
         // the first EndElement met here belongs to this element.
         while (r.Read()) 
         {
           // End of current tag
           if (r.NodeType == XmlNodeType.EndElement) 
             {
               // Returns with the reader on this element's end tag, leaving the caller's next Read
               // to move past it.
               return;
             }

           // Text, whitespace, comments and other non-element nodes between children are passed
           // over.
           if (r.NodeType != XmlNodeType.Element) 
               continue;

           // The element name chooses the class to create; the cast throws InvalidCastException if
           // the created object is not an AciBase.
           AciBase abStanzaObj = (AciBase) ClassFactory.CreateObject(r.Name);

           // The child is added before it is loaded, so a child whose loading throws is still in
           // the list when the exception leaves this method.
           child.Add(abStanzaObj);

           // On return the reader sits on the child's end tag, or for a self-closing child on its
           // last attribute, and the next Read continues with the following sibling.
           abStanzaObj.LoadFromXml(r, Acihandle);

         } // End of while


      } // End of LoadDataFromXml function

        /// <summary>
        /// <p>Returns the relative name.
        /// Where the naming property is set to empty string, its Rn cannot be prepared.
        /// </p>
        /// </summary>
        /// <returns>Rn of the Mo.
        /// </returns>
        public override string MakeRn() 
        {
            // The name is inserted as it is, so name "fw1" gives "lDevVip-fw1", and a null name
            // gives "lDevVip-" because string.Format writes null as empty; this follows the rn
            // format "lDevVip-{name}" recorded in Meta.
            return string.Format("lDevVip-{0}",name);
        }

        /// <summary>
        /// <p>Returns the parent's distinguished name.
        /// </p>
        /// </summary>
        /// <returns>Parent's Dn.
        /// </returns>
        public string MakePDn() 
        {
            // Returns the fixed text "None" whatever the object holds; neither dn nor the parent
            // is consulted.
            return string.Format("None");
        }

        /// <summary>
        /// <p> This list represents the possible roles that are allowed to operate,modify or create this object. All other users will have only read privileges.
        /// Applicable for ReadWrite or ReadPolicy objects (design) and ReadWritePolicy objects(config)
        /// </p>
        /// </summary>
        public static string[] AccessPrivilege = new string[] 
        {
             
             "admin"  , 
             "nw-svc-device"
        }; // End of AccessPrivilege array

        // Property meta info
        public static readonly AciPropertyMeta ConfigInfoMeta = new AciPropertyMeta("ConfigInfo",
                                               "configInfo",
                                                typeof(string),
                                                _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadOnly,
                                                0,
                                                512,
                                                null,
                                                new string[] {  },
                                                new string[] { "0-4294967295" }
                                              );

        /// <summary>
        /// Each entry pairs a property name with its XML attribute name, its type, a version tag,
        /// an access type, two optional bounds, an optional pattern, allowed words and a range
        /// text. The bounds 0 and 512 on ConfigInfo match the range in its property comment. The
        /// ConfigIssues pattern allows up to 65 values, each followed by a comma, and then at most
        /// one more, e.g. "ok,missing-bd".
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues",
                                               "configIssues",
                                                typeof(string),
                                                _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadOnly,
                                                null,
                                                null,
                                                @"((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}",
                                                new string[] {  },
                                                new string[] { "0-4294967295" }
                                              );

        /// <summary>
        /// ConfigSt lists its five allowed words and has no pattern, whereas ConfigIssues uses a
        /// pattern because it holds a comma-separated list.
        /// </summary>
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt",
                                               "configSt",
                                                typeof(string),
                                                _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadOnly,
                                                null,
                                                null,
                                                null,
                                                new string[] { "applied", "applying", "defaultValue", "failed-to-apply", "none"},
                                                new string[] { "0-4294967295" }
                                              );

        /// <summary>
        /// ContextAware, Devtype, FuncType, Mode and Status are the ReadWrite entries; the allowed
        /// words of the first four match the RegularExpression attributes on their setters.
        /// </summary>
        public static readonly AciPropertyMeta ContextAwareMeta = new AciPropertyMeta("ContextAware",
                                               "contextAware",
                                                typeof(string),
                                                _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadWrite,
                                                null,
                                                null,
                                                null,
                                                new string[] { "defaultValue", "multi-Context", "single-Context"},
                                                new string[] { "0-4294967295" }
                                              );

        public static readonly AciPropertyMeta DevtypeMeta = new AciPropertyMeta("Devtype",
                                               "devtype",
                                                typeof(string),
                                                _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadWrite,
                                                null,
                                                null,
                                                null,
                                                new string[] { "PHYSICAL", "VIRTUAL", "defaultValue"},
                                                new string[] { "0-4294967295" }
                                              );

        /// <summary>
        /// Dn and Rn have no fields declared here; they describe the inherited dn and rn that
        /// WriteXml and LoadFromXml use, each with bounds 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
                                               "dn",
                                                typeof(string),
                                                _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadOnly,
                                                0,
                                                256,
                                                null,
                                                new string[] {  },
                                                new string[] { "0-4294967295" }
                                              );

        /// <summary>
        /// typeof(uint) matches the faultCode field and the XmlConvert.ToUInt32 conversion in
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta FaultCodeMeta = new AciPropertyMeta("FaultCode",
                                               "faultCode",
                                                typeof(uint),
                                                _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadOnly,
                                                null,
                                                null,
                                                null,
                                                new string[] {  },
                                                new string[] { "0-4294967295" }
                                              );

        public static readonly AciPropertyMeta FaultMessageMeta = new AciPropertyMeta("FaultMessage",
                                               "faultMessage",
                                                typeof(string),
                                                _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadOnly,
                                                0,
                                                512,
                                                null,
                                                new string[] {  },
                                                new string[] { "0-4294967295" }
                                              );

        /// <summary>
        /// The seven severity words are listed here only; LoadFromXml stores faultSeverity as raw
        /// text without checking it against them.
        /// </summary>
        public static readonly AciPropertyMeta FaultSeverityMeta = new AciPropertyMeta("FaultSeverity",
                                               "faultSeverity",
                                                typeof(string),
                                                _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadOnly,
                                                null,
                                                null,
                                                null,
                                                new string[] { "cleared", "critical", "defaultValue", "info", "major", "minor", "warning"},
                                                new string[] { "0-4294967295" }
                                              );

        public static readonly AciPropertyMeta FuncTypeMeta = new AciPropertyMeta("FuncType",
                                               "funcType",
                                                typeof(string),
                                                _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadWrite,
                                                null,
                                                null,
                                                null,
                                                new string[] { "GoThrough", "GoTo", "defaultValue"},
                                                new string[] { "0-4294967295" }
                                              );

        /// <summary>
        /// The six lcOwn words are listed here only; the field holds whatever text LoadFromXml
        /// reads.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
                                               "lcOwn",
                                                typeof(string),
                                                _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadOnly,
                                                null,
                                                null,
                                                null,
                                                new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
                                                new string[] { "0-4294967295" }
                                              );

        /// <summary>
        /// The four mgmtType words are listed here only; the field holds whatever text LoadFromXml
        /// reads.
        /// </summary>
        public static readonly AciPropertyMeta MgmtTypeMeta = new AciPropertyMeta("MgmtType",
                                               "mgmtType",
                                                typeof(string),
                                                _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadOnly,
                                                null,
                                                null,
                                                null,
                                                new string[] { "defaultValue", "inband", "inbandklm", "oob"},
                                                new string[] { "0-4294967295" }
                                              );

        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
        /// minutes and seconds, an optional three-digit fraction, and an optional offset written
        /// with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
                                               "modTs",
                                                typeof(string),
                                                _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadOnly,
                                                null,
                                                null,
                                                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                new string[] { "defaultValue", "never"},
                                                new string[] { "0-4294967295" }
                                              );

        public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode",
                                               "mode",
                                                typeof(string),
                                                _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadWrite,
                                                null,
                                                null,
                                                null,
                                                new string[] { "defaultValue", "legacy-Mode"},
                                                new string[] { "0-4294967295" }
                                              );

        /// <summary>
        /// MonPolDn carries the bounds 0 and 256, like Dn and Rn.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn",
                                               "monPolDn",
                                                typeof(string),
                                                _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadOnly,
                                                0,
                                                256,
                                                null,
                                                new string[] {  },
                                                new string[] { "0-4294967295" }
                                              );

        /// <summary>
        /// Name is the only Naming entry; its pattern is the one on the Name property without the ^
        /// and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name",
                                               "name",
                                                typeof(string),
                                                _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.Naming,
                                                null,
                                                null,
                                                @"[\-\.:_a-zA-Z0-9]{1,64}",
                                                new string[] {  },
                                                new string[] { "0-4294967295" }
                                              );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
                                               "rn",
                                                typeof(string),
                                                _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadOnly,
                                                0,
                                                256,
                                                null,
                                                new string[] {  },
                                                new string[] { "0-4294967295" }
                                              );

        /// <summary>
        /// Status allows up to three of created, modified and deleted, comma separated, e.g.
        /// "created,modified"; the empty string also fits the pattern.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
                                               "status",
                                                typeof(string),
                                                _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadWrite,
                                                null,
                                                null,
                                                @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                new string[] {  },
                                                new string[] { "0-4294967295" }
                                              );

        /// <summary>
        /// typeof(ushort) matches the uid field and the XmlConvert.ToUInt16 conversion in
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid",
                                               "uid",
                                                typeof(ushort),
                                                _VersionMeta.Version102j,
                                                AciPropertyMeta.AccessType.ReadOnly,
                                                null,
                                                null,
                                                null,
                                                new string[] {  },
                                                new string[] { "0-4294967295" }
                                              );



        /// <summary>
        /// Gathers the class-level facts: the type name, the tag vnsLDevVip that WriteXml uses, the
        /// rn format MakeRn follows, the child class names, the same two roles as AccessPrivilege,
        /// and the 19 property entries above in declaration order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                                               "VnsLDevVip",
                                               "vnsLDevVip",
                                               "lDevVip-{name}",
                                                _VersionMeta.Version102j,
                                                AciMoMeta.AccessType.InputOutput,
                                                new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "VnsCCred", "VnsCCredSecret", "VnsCDev", "VnsCMgmt", "VnsDevFolder", "VnsDevParam", "VnsLIf", "VnsMgmtLIf", "VnsRsALDevToDomP", "VnsRsALDevToPhysDomP", "VnsRsALDevToVlanInstP", "VnsRsALDevToVxlanInstP", "VnsRsDevEpg", "VnsRsMDevAtt", "VnsRsSvcMgmtEpg", "VnsRtFromLDevForExtToEp", "VnsRtFromLDevForIpToEpg", "VnsRtLDevAtt", "VnsRtLDevCtxToLDev", "VnsRtLDevOperInfoToALDev", "VnsRtLdevIfToLDev", "VnsRtToLDevForEpToExt", "VnsRtToLDevForEpgToIp", "VnsRtVnsldev"},
                                                new string[] {"admin", "nw-svc-device"},
                                                new AciPropertyMeta[] { ConfigInfoMeta, ConfigIssuesMeta, ConfigStMeta, ContextAwareMeta, DevtypeMeta, DnMeta, FaultCodeMeta, FaultMessageMeta, FaultSeverityMeta, FuncTypeMeta, LcOwnMeta, MgmtTypeMeta, ModTsMeta, ModeMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta}
                                          );
        /// <summary>
        /// Bits 16 to 256 belong to the writable properties and sit above bits 1, 2, 4 and 8, which
        /// WriteXml uses for dn, rn, status and the extra properties; a new tracked property needs
        /// an unused bit here and must also be added to FLD_MASK0.
        /// </summary>
        private const uint contextAwareMask = 1u << 4;

        private const uint devtypeMask = 1u << 5;

        private const uint funcTypeMask = 1u << 6;

        private const uint modeMask = 1u << 7;

        private const uint nameMask = 1u << 8;
        /// <summary>
        /// Union of all nine bits, 511; MarkDirty assigns it as a whole, so a bit left out of this
        /// sum would never be set by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 
                                           1u
                                         | 2u
                                         | 4u
                                         | 8u
                                         | contextAwareMask
                                         | devtypeMask
                                         | funcTypeMask
                                         | modeMask
                                         | nameMask
                                         ;
    } // End of MO class.
} // End of namespace
