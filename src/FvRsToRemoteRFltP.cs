/*
 * Models one read-only relation object identified by its target dn (tDn), and moves it between XML
 * and memory. LoadFromXml fills the private fields from the current element's attributes and then
 * builds nested objects through ClassFactory. WriteXml emits the same attributes under the tag
 * fvRsToRemoteRFltP and hands nested objects to childWriteXml. MakeRn and MakePDn build the
 * relative name and a fixed parent path. The static meta fields record each attribute's access
 * kind, length, pattern and allowed values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
    public class FvRsToRemoteRFltP : ManagedObject {
        /// <summary>
        /// These ten fields are private and have only getters, so values come only from LoadFromXml
        /// or the tDn constructor; nothing here checks them against the meta fields below.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;

        /// <summary>
        /// 0xf has its low four bits set; MarkDirty copies the whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;


        public FvRsToRemoteRFltP() {
        }

        /// <summary>
        /// The parent link is set before the object registers with the parent; a null pMo throws
        /// NullReferenceException at the latest when AddManagedObject is called on it.
        /// </summary>
        public FvRsToRemoteRFltP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public FvRsToRemoteRFltP(ManagedObject pMo,
                       string     tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is assigned only after AddManagedObject returns, so during that call this
            // object's tDn is still null and MakeRn would give an empty bracket.
            this.tDn = tDn;
        }

        /// <summary>
        /// Overwrites dirtyMask0 rather than OR-ing into it, so any earlier mask value is replaced
        /// by all four bits.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// Being protected internal, this can be read only from the same assembly or a derived
        /// class, unlike the public getters below.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        public string ForceResolve { get { return forceResolve; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string RType { get { return rType; } }

        public string State { get { return state; } }

        public string StateQual { get { return stateQual; } }

        public string TCl { get { return tCl; } }

        public string TDn { get { return tDn; } }

        public string TType { get { return tType; } }


        /// <summary>
        /// Appends straight to the child list without setting a parent link, unlike the pMo
        /// constructors that call SetParentManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Supplies the default tag; the overload below lets a caller write the same content under
        /// another element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All ) {
            WriteXml(w, "fvRsToRemoteRFltP", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // With Dirty on a clean object nothing is written, not even an empty element. With
            // Dirty on a dirty object every attribute below is skipped, because each one is
            // guarded by All, so only a bare element holding whatever childWriteXml writes is
            // produced.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes are written in alphabetical order, with dn, rn and status coming from the
            // base object.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
            // When rn was never set but dn was, rn is the last dn segment. For example, dn
            // "a/b/rstoRemoteRFltP-[x]" gives rn "rstoRemoteRFltP-[x]". A tDn that itself contains
            // '/' is kept whole.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
            // Children must come after every attribute, because XmlWriter rejects attributes once
            // element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null ) {
            // IsEmptyElement is captured here because it reports false once MoveToNextAttribute
            // has moved the reader onto an attribute, and a self-closing element would then be
            // read as having content.
            var empty = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed to each
            // child below.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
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
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // The fallback uses whatever dn holds at this moment. It works only
                            // when the dn attribute precedes rn; an empty rn that comes first
                            // stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        // Unknown attributes are kept rather than dropped, keyed with the first
                        // letter capitalised.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // If Add throws, for example because the key already exists, the indexer
                    // stores the value instead, so the last value for a repeated name wins;
                    // loading then goes on with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
            // A self-closing element has no content, and reading further would consume the
            // siblings that follow it.
            if (empty)
                return;
            // Text, whitespace and comments are skipped. The first EndElement seen ends the load,
            // which assumes each child's LoadFromXml consumes input up to its own end tag.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    {continue;}
                AciBase aci = ClassFactory.CreateObject(r.Name);
                // The child joins the list before its own load runs, so a load that throws leaves
                // a partly filled child in the list.
                child.Add(aci);
                aci.LoadFromXml(r, Acihandle);
            }
        }

        public static string[] AccessPrivilege = new[]{ "admin"};

        /// <summary>
        /// Dn and Rn allow lengths from 0 to 256 and have no fixed value list.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                    0, 256, null, new string[] {  }, new [] {"0-4294967295"});

        /// <summary>
        /// These value lists name the strings each read-only attribute may hold; forceResolve, for
        /// example, takes true, false, yes, no or defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new [] {"0-4294967295"});

        /// <summary>
        /// The pattern wants a four-digit year, month 01–12, day 00–31, hour 00–23, minute and
        /// second 00–59, an optional three-digit fraction after a dot, and an optional "+hh:mm"
        /// offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                    null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                    0, 256, null, new string[] {  }, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new [] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
                    null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null, new string[] { "actrlFlt", "defaultValue", "unspecified", "vzAFilterableUnit", "vzERFltP", "vzFilter", "vzRFltP" }, new [] {"0-4294967295"});

        /// <summary>
        /// TDn is the only Naming property, and its value is what MakeRn puts between the brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
                    0, 256, null, new string[] {  }, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType",
                    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                    null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new [] {"0-4294967295"});

        /// <summary>
        /// Ties together the class name, XML tag, rn template, FvCons in the class list, the admin
        /// privilege and all twelve property metas. The template "rstoRemoteRFltP-{[TDn]}" matches
        /// what MakeRn builds.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsToRemoteRFltP", "fvRsToRemoteRFltP", "rstoRemoteRFltP-{[TDn]}",
                    _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FvCons" }, new [] { "admin"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
        /// <summary>
        /// string.Format turns a null tDn into an empty string, so an unset tDn gives
        /// "rstoRemoteRFltP-[]"; tDn "uni/tn-a/x" gives "rstoRemoteRFltP-[uni/tn-a/x]" with no
        /// escaping inside the brackets.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rstoRemoteRFltP-[{0}]",
                                tDn);
        }

        /// <summary>
        /// The format has no placeholders and no arguments, so the result is always the literal
        /// "remotepolholder/pndgRFltPCont", whatever the fields hold.
        /// </summary>
        public string MakePDn() {
            return string.Format("remotepolholder/pndgRFltPCont", new object[0]);
        }
    }
}
