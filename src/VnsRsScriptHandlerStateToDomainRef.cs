/*
 * Holds one relation object that names a domain reference through tnAaaDomainRefName, and converts
 * it to and from XML. LoadFromXml copies the element's attributes into private fields and sends
 * unknown or unparsable ones to xtraProperty. It then builds each nested element through
 * ClassFactory and loads it recursively. WriteXml emits the same attributes back. Under
 * WriteXmlOption.Dirty it writes only dn, rn, status, tnAaaDomainRefName and the extra properties,
 * each gated by its own bit in the inherited dirtyMask0. In this class, the TnAaaDomainRefName
 * setter and MarkDirty are the only members that set those bits.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Managed object VnsRsScriptHandlerStateToDomainRef
    /// </summary>
    public class VnsRsScriptHandlerStateToDomainRef : ManagedObject {
        /// <summary>
        /// Each field holds the raw attribute text stored by LoadFromXml, and WriteXml reads it
        /// back unchanged; only tnAaaDomainRefName can also be changed through a property setter.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        private string tnAaaDomainRefName;
        /// <summary>
        /// Filled with XmlConvert.ToUInt16, so the attribute must be an integer from 0 to 65535;
        /// any other text is kept in xtraProperty instead and this field keeps its previous value.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bit 0x10 of dirtyMask0, which WriteXml tests for the tnAaaDomainRefName attribute; the
        /// bits 0x01, 0x02, 0x04 and 0x08 appear there as literals for dn, rn, status and the extra
        /// properties.
        /// </summary>
        private const uint FLD_MASK0_TNAAADOMAINREFNAME = 16u;
        /// <summary>
        /// Union of all five bits (1 + 2 + 4 + 8 + 16 = 31), so after MarkDirty a Dirty write
        /// passes every bit test.
        /// </summary>
        private const uint FLD_MASK0 = 31u;


        /// <summary>
        /// Leaves the object unattached, with every field null or zero until LoadFromXml or the
        /// setter fills it.
        /// </summary>
        public VnsRsScriptHandlerStateToDomainRef() {
        }


        /// <summary>
        /// Records pMo as the parent first and then registers this object with it; pMo must not be
        /// null, because AddManagedObject is called on it.
        /// </summary>
        public VnsRsScriptHandlerStateToDomainRef(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks all properties as dirty so that they are included in write.
        /// </summary>
        public override void MarkDirty() {
            // Assigns rather than ORs, so all five bits are set at once whatever the mask held
            // before.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction 
        /// ACI managment interal use only
        /// </summary>

        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// ForceResolve 
        /// read only property, this will always be false and cannot be modified
        /// </summary>
        public string ForceResolve { get { return forceResolve; } }

        /// <summary>
        /// LcOwn 
        /// read only property
        /// </summary>
        public string LcOwn { get { return lcOwn; } }

        /// <summary>
        /// ModTs 
        /// read only property
        /// </summary>
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// MonPolDn 
        /// This property is under development and its data may change without notice. Use with caution.
        /// </summary>
        public string MonPolDn { get { return monPolDn; } }

        /// <summary>
        /// RType 
        /// This property is for internal use and its value should not be relied upon.
        /// </summary>
        public string RType { get { return rType; } }

        /// <summary>
        /// State 
        /// This property is for internal use and its value should not be relied upon.
        /// </summary>
        public string State { get { return state; } }

        /// <summary>
        /// StateQual 
        /// This property is for internal use and its value should not be relied upon.
        /// </summary>
        public string StateQual { get { return stateQual; } }

        /// <summary>
        /// TCl 
        /// Object Class 
        /// </summary>
        public string TCl { get { return tCl; } }

        /// <summary>
        /// TContextDn 
        /// This property is under development and its data may change without notice. Use with caution.
        /// </summary>
        public string TContextDn { get { return tContextDn; } }

        /// <summary>
        /// TDn 
        /// This property is for internal use and its value should not be relied upon.
        /// </summary>
        public string TDn { get { return tDn; } }

        /// <summary>
        /// TRn 
        /// This property is under development and its data may change without notice. Use with caution.
        /// </summary>
        public string TRn { get { return tRn; } }

        /// <summary>
        /// TType 
        /// This property is for internal use and its value should not be relied upon.
        /// </summary>
        public string TType { get { return tType; } }

        /// <summary>
        /// TnAaaDomainRefName 
        ///  Alias which refers to the Domain Reference object.  Similar to Target Refs, this can refer to an aaa:Domain object by name 
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnAaaDomainRefName {
            get {
                return  tnAaaDomainRefName;
            }
            set {
                // Runs the RegularExpression check declared above and throws ValidationException
                // for a value longer than 64 characters or holding anything but letters, digits,
                // '-', '.', ':' and '_'. It throws before the mask or the field changes, so a
                // rejected value leaves the object as it was. For example, "dom-1" passes and "dom
                // 1" throws; null and empty pass, as RegularExpressionAttribute accepts them.
                Validator.ValidateProperty(value,new ValidationContext(this,null,null) {MemberName = "TnAaaDomainRefName"});
                // Raises the bit even when the new value equals the old one, so the next Dirty
                // write still emits the attribute.
                dirtyMask0 |= FLD_MASK0_TNAAADOMAINREFNAME;
                tnAaaDomainRefName = value;
            }
        }

        /// <summary>
        /// Uid 
        /// read only property
        /// </summary>
        public ushort Uid { get { return uid; } }



        /// <summary>
        /// Appends straight to the child list without giving mo a parent, unlike the constructor
        /// that takes one.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Supplies this class's element name; the overload below does all the writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsRsScriptHandlerStateToDomainRef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object under Dirty returns before the start tag, so neither the element nor
            // its children are written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes without a dirty bit, childAction first among them, appear only under All
            // and never in a Dirty write.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            // Under any option but Dirty, dn is written whatever the mask holds; under Dirty it
            // needs bit 0x01.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0) { 
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0) { 
    						// When rn is empty but dn is set, rn is derived by deleting dn's
    						// prefix up to the last '/' that lies outside square brackets. The
    						// group d counts open brackets, and (?(d)(?!)) rejects a cut while one
    						// is still open. For example, "uni/tn-a/rsx-[uni/b]" yields
    						// "rsx-[uni/b]". A dn with no such '/' comes back unchanged.
    						if (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) w.WriteAttributeString("rn", Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
    		                else w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0) { 
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tContextDn", tContextDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tRn", tRn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            // With a dirtyMask0 of 16, as after a single set on a loaded object, this is the only
            // attribute that passes the Dirty bit tests.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNAAADOMAINREFNAME) != 0) { 
                w.WriteAttributeString("tnAaaDomainRefName", tnAaaDomainRefName);
            }
            // Skipped when xtraProperty has a "Uid" entry, which LoadFromXml leaves when the uid
            // text fails to parse; the loop below then writes that raw text instead of the field's
            // value.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0) { 
                // Each extra key is written with its first character run through
                // Utils.FirstCharLower, undoing the FirstCharUpper applied when LoadFromXml stored
                // it.
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString((string) (Utils.FirstCharLower(key)), (string) xtraProperty[key]);
                }
            }
            // Children come after every attribute, since XmlWriter accepts no attributes once
            // element content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto the attributes, because IsEmptyElement reports false while
            // the reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed on to every child load below.
            SetHandle(Acihandle);
            // Names are matched exactly and case-sensitively; a known name fills its field, and
            // anything else goes to xtraProperty under the name as changed by FirstCharUpper.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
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
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
    						// Uses whatever dn holds at this moment, so rn reflects the element's
    						// own dn only when the dn attribute came earlier; while dn is still
    						// empty, the empty rn is stored as given.
    						if (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) rn = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
    						else rn = r.Value;
    					break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tContextDn":
                            tContextDn = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tRn":
                            tRn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "tnAaaDomainRefName":
                            tnAaaDomainRefName = r.Value;
                            break;
                        case "uid":
                            // Throws on non-numeric text or on a value above 65535; the catch then
                            // keeps the text under the key FirstCharUpper gives, which WriteXml
                            // looks for as "Uid".
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // If Add throws, the catch below stores the value by index instead, so
                            // the load keeps going and a later value replaces an earlier one.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // A failure while handling one attribute keeps its raw value as an extra
                    // property and moves on to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's nodes.
            if (isEmpty) 
               return;

            // Reads until this element's end tag; text, whitespace and other non-element nodes are
            // skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
               if (r.NodeType != XmlNodeType.Element) continue;
               // The element name picks the type; the cast throws InvalidCastException if the
               // created object is not an AciBase.
               AciBase obj = (AciBase) (ClassFactory.CreateObject(r.Name));
               child.Add(obj);
               // The child reads through its own end tag, as this method does, so the next
               // EndElement seen here closes this element.
               obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// String.Format with no arguments returns the text as given, so the result is always
        /// "None".
        /// </summary>
        public string MakePDn() {
            return String.Format(
            "None"
            );
        }

        /// <summary>
        /// Holds the same two privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin", "nw-svc-device"};

        /// <summary>
        /// Each property meta pairs a property name with its attribute name, its type and its
        /// access kind, followed by string lists for that property.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", 
@"false", 
@"no", 
@"true", 
@"yes"
}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", 
@"implicit", 
@"local", 
@"policy", 
@"replica", 
@"resolveOnBehalf"
}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{@"defaultValue", 
@"never"
}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", 
@"local", 
@"mo", 
@"service"
}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", 
@"formed", 
@"invalid-target", 
@"missing-target", 
@"unformed"
}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"default-target", 
@"defaultValue", 
@"mismatch-target", 
@"none"
}, new string[]{@"0-4294967295"});

        /// <summary>
        /// Status and TnAaaDomainRefName are the only ReadWrite entries. This pattern accepts up to
        /// three of created, modified and deleted joined by commas, such as "created,modified", and
        /// also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"aaaDomainRef", 
@"defaultValue", 
@"unspecified"
}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"all", 
@"defaultValue", 
@"mo", 
@"name"
}, new string[]{@"0-4294967295"});

        /// <summary>
        /// Uses the same character pattern as the property's validation attribute, without the ^
        /// and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta TnAaaDomainRefNameMeta = new AciPropertyMeta("TnAaaDomainRefName", "tnAaaDomainRefName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{@"0-4294967295"});

        /// <summary>
        /// The only entry typed ushort; every other property meta here is typed string.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{@"0-4294967295"});

        /// <summary>
        /// Ties the class name and the element name used by WriteXml to the privileges and the
        /// property list above, which runs in ordinal name order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsScriptHandlerStateToDomainRef", "vnsRsScriptHandlerStateToDomainRef", "rsScriptHandlerStateToDomainRef", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultInst", "HealthInst"}, new string[]{"admin", 
"nw-svc-device"
}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnAaaDomainRefNameMeta, UidMeta});
    }
}
