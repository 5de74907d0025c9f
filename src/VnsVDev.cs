/*
 * Models a virtual device record that is read from XML attributes and nested elements and written
 * back out as a "vnsVDev" element. LoadFromXml copies each known attribute into a private field,
 * stores unknown or unparsable ones in xtraProperty, then creates child objects through
 * ClassFactory and recurses into them with the same handle. WriteXml emits the fields as
 * attributes, deriving rn from dn when rn is empty, and then hands the children to childWriteXml.
 * Outside the class the private fields can only be read; LoadFromXml and the three-argument
 * constructor are the only code here that sets them. MakeRn rebuilds the relative name from the
 * three naming values, and the static meta objects describe each property and the class as a
 * whole.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;

namespace Calranex.Aci
{
    ///	<summary>
    ///	:	virtual device
    ///	</summary>
    public class VnsVDev : ManagedObject
    {
        /// <summary>
        /// Loaded and written like the other fields, but exposed only through a protected internal
        /// property, and it has no meta entry in the property list below.
        /// </summary>
        private string childAction;
        private string ctxName;
        private string deallocTime;
        private uint faultCode;
        private string faultMessage;
        private string faultSeverity;
        private ushort id;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string priKey;
        private string st;
        private string tnDn;

        /// <summary>
        /// The value 15 is binary 1111; MarkDirty stores it into dirtyMask0 in a single assignment.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        ///	<summary>
        ///	Property attributes of a managed object VnsVDev.
        ///	</summary>
        ///	<param name="dn">
        ///	This property holds distinguished name of the object.
        ///	</param>
        ///	<param name="faultMessage">
        ///	A description of this fault.
        ///	</param>
        ///	<param name="id">
        ///	This field represents an internal unique 16-bit identifier assigned to the
        ///	virtual device.
        ///	</param>
        ///	<param name="rn">
        ///	This property holds relative name of the object, thus uniquely
        ///	identifying the object from its siblings.
        ///	</param>
        ///	<param name="status">
        ///	The 'status' property is the only writable property of a managed object.
        ///
        ///	Allowed values:
        ///
        ///	((created|modified|deleted),){0,2}(created|modified|deleted){0,1}
        ///	</param>
        public VnsVDev()
        {
        }

        /// <summary>
        /// Links the two objects both ways: records pMo as the parent, then registers this object
        /// with pMo.
        /// </summary>
        public VnsVDev(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Links to the parent the same way as the one-argument constructor and sets two of the
        /// three naming values. ctxName stays null here, so MakeRn ends with "-ctx-" and nothing
        /// after it until LoadFromXml fills ctxName.
        /// </summary>
        public VnsVDev(ManagedObject pMo, string priKey, string tnDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.priKey = priKey;
            this.tnDn = tnDn;
        }

        /// <summary>
        /// Overwrites dirtyMask0 with all four bits of FLD_MASK0 instead of adding to it, so any
        /// narrower mask set earlier is replaced.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string CtxName
        {
            get
            {
                return ctxName;
            }
        }

        public string DeallocTime
        {
            get
            {
                return deallocTime;
            }
        }

        public uint FaultCode
        {
            get
            {
                return faultCode;
            }
        }

        public string FaultMessage
        {
            get
            {
                return faultMessage;
            }
        }

        public string FaultSeverity
        {
            get
            {
                return faultSeverity;
            }
        }

        /// <summary>
        /// Held as a 16-bit value, so LoadFromXml accepts only 0 to 65535 for it; a larger or
        /// non-numeric id attribute goes into xtraProperty instead, and this value stays unchanged.
        /// </summary>
        public ushort Id
        {
            get
            {
                return id;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public string PriKey
        {
            get
            {
                return priKey;
            }
        }

        public string St
        {
            get
            {
                return st;
            }
        }

        public string TnDn
        {
            get
            {
                return tnDn;
            }
        }

        /// <summary>
        /// Appends mo to the child list that childWriteXml serialises; the cast fails at run time
        /// for any mo that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }


        /// <summary>
        /// Uses "vnsVDev", the same XML name given in Meta, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsVDev", option);
        }

        /// <summary>
        /// Returns without writing anything when only dirty objects are wanted and IsDirty reports
        /// false. Every attribute below is gated on WriteXmlOption.All, so under any other option
        /// the element is written with no attributes, only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ctxName", ctxName);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("deallocTime", deallocTime);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("faultCode", XmlConvert.ToString(faultCode));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("faultMessage", faultMessage);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("faultSeverity", faultSeverity);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("priKey", priKey);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn becomes dn minus its parent path. The pattern
                // greedily consumes characters while counting '[' and ']' in the balancing group
                // d, and the conditional lets it stop only at a '/' where no bracket is open. For
                // dn "uni/vDev-[k1]-tn-[uni/tn-t1]-ctx-c1", the last unbracketed '/' is the one
                // after "uni", so rn is written as "vDev-[k1]-tn-[uni/tn-t1]-ctx-c1".
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("st", st);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tnDn", tnDn);
            }



            // Children go inside this element after all the attributes, since XmlWriter requires
            // attributes before any child content; the same option is passed down.
            childWriteXml(w, option);

            w.WriteEndElement();

        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be captured before the attribute loop, because it reports
            // false once the reader sits on an attribute node. Without this, a self-closing
            // element would have its following siblings read as its children.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Any attribute name not listed here goes to xtraProperty, under the key
                    // Utils.FirstCharUpper makes from the name.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "ctxName":
                            ctxName = r.Value;
                            break;
                        case "deallocTime":
                            deallocTime = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "faultCode":
                            // XmlConvert.ToUInt32 throws on text that is not a whole number from 0
                            // to 4294967295, such as "-1". The catch below then keeps the raw text
                            // in xtraProperty, and faultCode keeps its earlier value.
                            faultCode = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "faultMessage":
                            faultMessage = r.Value;
                            break;
                        case "faultSeverity":
                            faultSeverity = r.Value;
                            break;
                        case "id":
                            id = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "priKey":
                            priKey = r.Value;
                            break;
                        case "rn":
                            // rn is filled from dn only when the rn attribute is empty and dn has
                            // already been read, which depends on dn coming before rn in the
                            // element. If an empty rn comes first, rn stays empty here, and
                            // WriteXml derives it again at output time.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "st":
                            st = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tnDn":
                            tnDn = r.Value;
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a conversion or the Add above throws. The raw value is stored
                    // through the indexer, so the attribute is kept as text rather than lost.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
            if (empty)
                return;
            // Each child element's own LoadFromXml consumes everything through its end tag, so the
            // first EndElement seen here belongs to this element and ends the load. Text, comments
            // and whitespace nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)   // if this is not an element, dont even bother, go to next element
                    continue;
                // The child is created from the element's name and added to the list before its
                // own attributes and children are read; it receives the same handle.
                AciBase _child = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Builds the relative name from the naming values in the order the Meta pattern gives,
        /// with brackets around priKey and tnDn. For example, priKey "k1", tnDn "uni/tn-t1" and
        /// ctxName "c1" give "vDev-[k1]-tn-[uni/tn-t1]-ctx-c1"; a null value becomes empty text.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("vDev-[{0}]-tn-[{1}]-ctx-{2}", priKey, tnDn, ctxName);
        }

        /// <summary>
        /// Returns the fixed text "uni", whatever the field values are.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("uni");
        }


        // Access privilege mask of this class.. some classes are not accessible to certain logons
        public static string[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy" };
        /// <summary>
        /// CtxName, PriKey and TnDn are the three properties marked Naming, matching the three
        /// values MakeRn formats into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta CtxNameMeta =
                     new AciPropertyMeta("CtxName", "ctxName", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512,
            null, new string[] { }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// DeallocTime and ModTs share this pattern: a four-digit year, month 01 to 12, day 00 to
        /// 31, then T, hour 00 to 23, and minutes and seconds 00 to 59. After that come an optional
        /// three-digit fraction and an optional offset, which may only start with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta DeallocTimeMeta =
                     new AciPropertyMeta("DeallocTime", "deallocTime", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue" }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta DnMeta =
                     new AciPropertyMeta("Dn", "dn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null, new string[] { }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta FaultCodeMeta =
                     new AciPropertyMeta("FaultCode", "faultCode", typeof(uint),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            null, new string[] { }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta FaultMessageMeta =
                     new AciPropertyMeta("FaultMessage", "faultMessage", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512,
            null, new string[] { }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// FaultSeverity, LcOwn and St are given fixed lists of names instead of a pattern.
        /// </summary>
        public static readonly AciPropertyMeta FaultSeverityMeta =
                     new AciPropertyMeta("FaultSeverity", "faultSeverity", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            null, new string[] { "cleared", "critical", "defaultValue", "info", "major", "minor", "warning" }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta IdMeta =
                     new AciPropertyMeta("Id", "id", typeof(ushort),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            null, new string[] { }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta LcOwnMeta =
                     new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// ModTs lists "never" beside "defaultValue"; DeallocTime lists only "defaultValue".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =
                     new AciPropertyMeta("ModTs", "modTs", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta MonPolDnMeta =
                     new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null, new string[] { }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Name and Status are the only properties marked ReadWrite. Name's pattern allows up to 16
        /// letters, digits, '-', '.', ':' or '_'.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta =
                     new AciPropertyMeta("Name", "name", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta PriKeyMeta =
                     new AciPropertyMeta("PriKey", "priKey", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256,
            null, new string[] { }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta RnMeta =
                     new AciPropertyMeta("Rn", "rn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null, new string[] { }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta StMeta =
                     new AciPropertyMeta("St", "st", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            null, new string[] { "allocated", "defaultValue", "deletepending", "deleterequested", }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// For example, "created,modified" and "deleted" both fit the pattern.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =
                     new AciPropertyMeta("Status", "status", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta TnDnMeta =
                     new AciPropertyMeta("TnDn", "tnDn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256,
            null, new string[] { }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Uses the same XML name as WriteXml, the rn pattern that MakeRn fills in, and the same
        /// three privileges as AccessPrivilege. It names 21 related classes, among them
        /// VnsVDevDomainRefCont, which is defined alongside. The property list has 16 entries and
        /// none for ChildAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsVDev", "vnsVDev", "vDev-{[PriKey]}-tn-{[TnDn]}-ctx-{ctxName}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "AaaDomainRef", "AaaIDomainRef", "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "HealthNodeInst", "ResConsumer", "VnsCapct", "VnsCfgRoot", "VnsConsump", "VnsRndrInfo", "VnsRsLDevAtt", "VnsRsVDevToDomainRef", "VnsTxId", "VnsVDevDomainRefCont", "VnsVDevOperInfo", "VnsVEncap", "VnsVEncapAsc", "VnsVGrp", "VnsVIf" }, new string[] { "admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[] { CtxNameMeta, DeallocTimeMeta, DnMeta, FaultCodeMeta, FaultMessageMeta, FaultSeverityMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, PriKeyMeta, RnMeta, StMeta, StatusMeta, TnDnMeta }
        );
    }
}
