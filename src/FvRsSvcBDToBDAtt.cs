/*
 * Represents one fvRsSvcBDToBDAtt relation object that is read from and written to XML in the same
 * way as the other relation classes. LoadFromXml fills private string fields from the element's
 * attributes, keeps unrecognised ones in xtraProperty, and loads each child element through
 * ClassFactory. WriteXml writes the fields back as attributes under option All, then the children.
 * Unlike the static-path relation, its rn format in Meta is fixed text with no tDn part. Static
 * descriptors describe each attribute and are combined into Meta.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Collections.Generic;
    using System.Runtime.Serialization.Json;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;

    #region CLASS FvRsSvcBDToBDAtt
    /// <summary>
    /// Its properties have no setters and there is no constructor taking tDn, so every value, tDn
    /// included, arrives through LoadFromXml.
    /// </summary>
    public class FvRsSvcBDToBDAtt : ManagedObject {

#pragma warning disable 414
        /// <summary>
        /// Each field holds the raw attribute text and remains null until LoadFromXml reads the
        /// matching attribute.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A string that specifies the force resolve policy. Force resolve policies are used when another policy on the Calranex Application Policy Infrastructure Controller (APIC) resolves ambiguity.
        /// </summary>
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// A string that determines the behavior of the relation.
        /// </summary>
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        /// <summary>
        /// A string that identifies the distinguished name to which the user is being redirected by the outside bridge domain. This property is configurable by the user.
        /// </summary>
        private string tDn;
        private string tType;
#pragma warning restore 414

#region Constants
        /// <summary>
        /// Assigning this value sets the four lowest bits of the first dirty mask and replaces
        /// whatever bits were set before.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        static Dictionary<string, int> dirtyPropertyIndex;
#endregion

        /// <summary>
        /// Creates a detached object with all fields null, ready to be filled by LoadFromXml.
        /// </summary>
        public FvRsSvcBDToBDAtt() { }

        /// <summary>
        /// Sets the parent link first, then registers the new object in pMo's collection of managed
        /// objects.
        /// </summary>
        public FvRsSvcBDToBDAtt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Mark Bits to mark the dirty properties in this managed object. So that only these properties are sent for update to the APIC
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0=FLD_MASK0;
        }

        // A string that indicates the child relation.
        protected internal string ChildAction {
            get{ return this.childAction; }
        }



        // A string that specifies the force resolve policy. Force resolve policies are used when another policy on the Calranex Application Policy Infrastructure Controller (APIC) resolves ambiguity.
        public string ForceResolve {
            get { return this.forceResolve; }
        }



        public string LcOwn {
            get { return this.lcOwn; }
        }



        public string ModTs {
            get { return this.modTs; }
        }



        // A string that determines the behavior of the relation.
        public string RType {
            get { return this.rType; }
        }



        public string State {
            get { return this.state; }
        }



        public string StateQual {
            get { return this.stateQual; }
        }



        public string TCl {
            get { return this.tCl; }
        }



        // A string that identifies the distinguished name to which the user is being redirected by the outside bridge domain. This property is configurable by the user.
        public string TDn {
            get { return this.tDn; }
        }



        public string TType {
            get { return this.tType; }
        }



        /// <summary>
        /// Only appends to the inherited child list. The added object is not given this object as
        /// its parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Supplies the class's XML element name and forwards to the overload below.
            WriteXml(w, "fvRsSvcBDToBDAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object for which IsDirty returns false is skipped
            // entirely, including its children.
            if (option== WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            // All attributes are written only under option All. Other options produce just the
            // element wrapper and whatever childWriteXml writes.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);
            // When rn is empty and dn is set, everything up to the last slash outside square
            // brackets is removed, so uni/tn-t1/BD-b1/rsSvcBDToBDAtt gives rsSvcBDToBDAtt. A
            // stored rn is written as it is.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this. rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);
            // Children come after the attributes because XmlWriter does not accept attributes once
            // element content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read while the reader is still on the element; on an attribute node
            // IsEmptyElement is false.
            bool wasempty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Walks the attributes in the order they appear in the document.
            while(r.MoveToNextAttribute()){
                try {
                switch(r.Name){
                    case "childAction":
                    this.childAction=r.Value;
                    break;

                    case "dn":
                    this.dn=r.Value;
                    break;

                    case "forceResolve":
                    this.forceResolve=r.Value;
                    break;

                    case "lcOwn":
                    this.lcOwn=r.Value;
                    break;

                    case "modTs":
                    this.modTs=r.Value;
                    break;

                    case "rType":
                    this.rType=r.Value;
                    break;

                    case "rn":
                    // Derives rn from dn only if dn was already read, so an rn attribute placed
                    // before dn stays empty.
                    this.rn=(string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;

                    case "state":
                    this.state=r.Value;
                    break;

                    case "stateQual":
                    this.stateQual=r.Value;
                    break;

                    case "status":
                    this.status=r.Value;
                    break;

                    case "tCl":
                    this.tCl=r.Value;
                    break;

                    case "tDn":
                    this.tDn=r.Value;
                    break;

                    case "tType":
                    this.tType=r.Value;
                    break;


                    default:
                    // Any attribute not named above is kept in xtraProperty under the name
                    // returned by Utils.FirstCharUpper.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                }
                catch {
                    // If the switch throws for an attribute, its value is stored through the
                    // indexer instead of Add, so it is still recorded.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            # region NECESSARY CHECK FOR SINGLE ELEMENT
            
            // Stops here for a self-closing element, since it has no end tag and reading on would
            // swallow the parent's next nodes.
            if (wasempty) {
                return;
            }
            # endregion
            #region LOOP THROUGH CHIDREN
            
            // Loops until this element's own end tag. Each nested child consumes its own end tag
            // inside its LoadFromXml call, so the first EndElement reached here belongs to this
            // element.
            while(r.Read()){
                if (r.NodeType==XmlNodeType.EndElement)
                    return;
                // Non-element nodes such as whitespace, text and comments are ignored.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child is listed before it loads, and it is given the same handle that was
                // passed in.
                AciBase vChild = ClassFactory.CreateObject(r.Name);
                child.Add(vChild);
                vChild.LoadFromXml(r, Acihandle);
            }
            #endregion
        }

        public string MakePDn() {
            // With no arguments, string.Format returns its format text, so this always returns
            // "None".
            return string.Format("None");
        }

        /// <summary>
        /// Lists the same two privileges that are passed to Meta, in a separate static array that
        /// callers can modify.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "tenant-connectivity-l2"};


        #region PROPERTY METADATA DEFN


        /// <summary>
        /// Dn, Rn and Status describe fields inherited from the base class; the remaining
        /// descriptors match the fields declared in this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{ "0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{ "0-4294967295"});

        /// <summary>
        /// The timestamp pattern requires year-month-day, a T, and hours, minutes and seconds, with
        /// an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{ "0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{ "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{ "0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{ "0-4294967295"});

        /// <summary>
        /// Status accepts up to three of created, modified and deleted separated by commas, for
        /// example modified,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295"});

        /// <summary>
        /// The named values here list fvBD where the static-path relation lists nwPathEp.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fvBD", "unspecified"}, new string[]{ "0-4294967295"});

        /// <summary>
        /// TDn is marked ReadWrite here, whereas in FvRsStPathAtt it is marked Naming, because this
        /// class's rn does not contain tDn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{ "0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{ "0-4294967295"});

        #endregion PROPERTY METADATA DEFN

        /// <summary>
        /// Built after all descriptors because static initializers run in textual order. Meta
        /// passes the fixed rn text rsSvcBDToBDAtt, an empty class-name array, the two privileges
        /// and twelve descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsSvcBDToBDAtt", // MO name
                                             "fvRsSvcBDToBDAtt",   // aci class name
                                             @"rsSvcBDToBDAtt", // MO rn format
                                             _VersionMeta.Version102j,
                                             AciMoMeta.AccessType.OutputOnly,
                                             new string[]{},
                                             new string[]{"admin", "tenant-connectivity-l2"},
                                             new AciPropertyMeta[] {
                                                    DnMeta,
                                                    ForceResolveMeta,
                                                    LcOwnMeta,
                                                    ModTsMeta,
                                                    RTypeMeta,
                                                    RnMeta,
                                                    StateMeta,
                                                    StateQualMeta,
                                                    StatusMeta,
                                                    TClMeta,
                                                    TDnMeta,
                                                    TTypeMeta,
                                             });

    }
    #endregion CLASS FvRsSvcBDToBDAtt}
}
