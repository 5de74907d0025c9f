using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;
using System;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    /// <summary>
    /// A class corresponding to 'vzRsERFltPOwner'.
    /// 
    /// A relation identified by the DN of its target.
    /// </summary>
    public class VzRsERFltPOwner : ManagedObject {
        /// <summary>
        /// describes whether this config be forced or if it can be overridden. In the APIC, it is defined as an enum type with the always returned as manually configured desired state.
        /// </summary>
        public string ForceResolve {get { return forceResolve;}}

        /// <summary>
        /// DN of the target to which this relation refers; it is part of the RN.
        /// </summary>
        public string TDn {
            get {
                return tDn;
            }
        }


        /// <summary>
        /// Qualifier of the relation state.
        /// </summary>
        public string StateQual {get { return stateQual;}}

        /// <summary>
        /// Type of the target of this relation.
        /// 
        /// This is internal temporary properties used for processing purpose. Allowed values "mo" means relation is specified via actual DN URL, and "name" means relation is resolved via a Name field.
        /// </summary>
        public string TType {get { return tType;}}

        /// <summary>
        /// RType
        /// <para>A speciﬁc type of relation. IT should be local, mo or service. default is local.mo was a former default.</para>
        /// </summary>
        public string RType {get { return rType;}}

        /// <summary>
        /// State
        /// <para>The instance, specified by the tCl, that should exist to satisfy this relationship is either being or has already been defined.</para>
        /// </summary>
        public string State {get { return state;}}


        /// <summary>
        /// Timestamp of the last modification.
        /// </summary>
        public string ModTs {get { return modTs;}}

        /// <summary>
        /// lcOwn
        /// <para>specifies where this configuration is coming from. More specifically, it differentiates between configuration which is coming from the user (configured on this node by the user), the config is coming from a policy manager (via policy manager), the config is coming from the shard master (via replica) and the config is coming from multisite through resolveOnBehalf.</para>
        /// </summary>
        public string LcOwn {get { return lcOwn;}}

        /// <summary>
        /// Class of the target of this relation.
        /// </summary>
        public string TCl {get { return tCl;}}

        /// <summary>
        /// Class VzRsERFltPOwner constructor
        /// </summary>
        public VzRsERFltPOwner() {
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <para>pMo: parent MO reference</para>
        public VzRsERFltPOwner(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <para>pMo: parent MO reference</para>
        /// <para>tDn: DN of the target of this relation</para>
        public VzRsERFltPOwner(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is assigned straight to the field, so no validation runs and no dirty bit is
            // set. TDn has no setter, so this constructor or loading from XML are the only ways to
            // give it a value.
            this.tDn = tDn;
        }

        /// <summary>
        /// Add child object
        /// </summary>
        /// <para>mo: child class instance</para>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Write class XML object to a string
        /// </summary>
        /// <para>w: XML writer</para>
        /// <para>option: write option</para>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vzRsERFltPOwner", option);
        }

        /// <summary>
        /// Write class XML object to a string
        /// </summary>
        /// <para>w: XML writer</para>
        /// <para>localName: XML tag name to write</para>
        /// <para>option: write option</para>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing; a dirty one writes only its tag and its
            // children, because every attribute below is limited to All mode.
            if( option == WriteXmlOption.Dirty && !IsDirty() ) return;
            w.WriteStartElement(localName);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("childAction", childAction);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("dn", dn);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("forceResolve", forceResolve);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("lcOwn", lcOwn);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("modTs", modTs);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("rType", rType);
            // An empty rn is filled from the text after the last slash of dn, only for this
            // output; the stored rn field is not changed.
            if( option == WriteXmlOption.All ) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("state", state);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("stateQual", stateQual);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("status", status);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("tCl", tCl);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("tDn", tDn);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("tType", tType);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Load class attributes and children from XML
        /// </summary>
        /// <para>r: XML reader</para>
        /// <para>Acihandle: handle</para>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement has to be captured before the reader moves onto the attributes.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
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
                    case "rType":
                        this.rType = r.Value;
                        break;
                    case "rn":
                        // The dn fallback sees dn only if the dn attribute comes before rn in the
                        // element.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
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
                    case "tType":
                        this.tType = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept with the first letter raised, but this class
                        // never writes them back out.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }}catch( Exception ) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no end tag, so reading further would consume the siblings
            // that follow it.
            if (isEmpty) return;
            while (r.Read()) {
                // end tag
                if (r.NodeType == XmlNodeType.EndElement) break;
                // child element
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase child_ = ClassFactory.CreateObject(r.Name);
                child.Add(child_);
                child_.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Method returns the RN
        /// </summary>
        /// <returns>String the RN of the object</returns>
        public override string MakeRn() {
            // The target DN goes inside brackets, so "uni/tn-a" gives "rsERFltPOwner-[uni/tn-a]".
            // A null tDn gives "rsERFltPOwner-[]".
            return string.Format("rsERFltPOwner-[{0}]", tDn);
        }

        /// <summary>
        /// Method returns the parent DN
        /// </summary>
        /// <returns>String the parent DN of the object</returns>
        public string MakePDn() {
            return string.Format("None");
        }

        public static string[] AccessPrivilege = { "admin",};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
        "0-4294967295",
    });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[] { "defaultValue", "false", "no", "true", "yes",  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] {
        "0-4294967295",
    });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[] { "defaultValue", "local", "mo", "service",  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
        "0-4294967295",
    });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed",  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[] { "default-target", "defaultValue", "mismatch-target", "none",  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
        "0-4294967295",
    });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[] { "defaultValue", "unspecified", "vzFilter",  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {
        "0-4294967295",
    });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[] { "all", "defaultValue", "mo", "name",  }, new string[]{"0-4294967295"});

        /// <summary>
        /// OutputOnly, with TDn as the only naming property; the RN template writes it as {[TDn]},
        /// matching the brackets added in MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzRsERFltPOwner", "vzRsERFltPOwner", "rsERFltPOwner-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin",}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, });

        protected internal string ChildAction {get{return childAction;}}

        string childAction;
        /// <summary>
        /// 15 sets bits 0 through 3. WriteXml here never tests these bits, so MarkDirty only
        /// affects whether IsDirty lets a Dirty write through.
        /// </summary>
        const uint FLD_MASK0 = 15;
        string forceResolve;
        string lcOwn;
        string modTs;
        string rType;
        string state;
        string stateQual;
        string tCl;
        string tDn;
        string tType;

        private static Dictionary<string, int> propertyIndex;
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
    }

}
