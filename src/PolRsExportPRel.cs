/*
 * Holds one polRsExportPRel relation as plain string attributes and moves them between XML and
 * memory. LoadFromXml fills the private fields and the base-class dn, rn and status from an
 * element's attributes, and keeps unknown attributes in xtraProperty. It then builds each nested
 * element through ClassFactory and lets that child read its own subtree. WriteXml writes the same
 * attributes back under the element name and then writes the children through childWriteXml. The
 * static metas describe each property's access, named values and patterns, and Meta groups all
 * sixteen of them. MarkDirty sets dirtyMask0, and a Dirty-mode WriteXml writes nothing unless
 * IsDirty reports true.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;
using System.Collections.Generic;

namespace Calranex.Aci {
    public class PolRsExportPRel : ManagedObject {
        /// <summary>
        /// Creates an object with its own string fields null and no parent link; LoadFromXml can
        /// fill it afterwards.
        /// </summary>
        public PolRsExportPRel() {}

        /// <summary>
        /// Links both ways: the object records pMo as its parent, then adds itself to pMo. A null
        /// pMo fails at the AddManagedObject call.
        /// </summary>
        public PolRsExportPRel(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 (15, binary 1111), which sets the four lowest bits together and
        /// replaces whatever mask was there, rather than marking single fields.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction is visible only inside the assembly and to subclasses, and unlike the other
        /// attributes it has no entry in Meta's property list.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Within this class the fields behind these getters are assigned only by LoadFromXml, and
        /// there are no setters, so a new object reports null until it is loaded.
        /// </summary>
        public string ForceResolve { get { return forceResolve; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string MonPolDn { get { return monPolDn; } }

        public string RType { get { return rType; } }

        public string State { get { return state; } }

        public string StateQual { get { return stateQual; } }

        public string TCl { get { return tCl; } }

        public string TContextDn { get { return tContextDn; } }

        public string TDn { get { return tDn; } }

        public string TRn { get { return tRn; } }

        public string TType { get { return tType; } }

        public string TnDbgexpCorePName { get { return tnDbgexpCorePName; } }

        /// <summary>
        /// Appends mo to the child list without setting mo's parent, which the constructor taking a
        /// parent does; no null or duplicate check is made here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the class's own element name; callers that need the object under another tag call
        /// the overload below with localName directly.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "polRsExportPRel", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object whose IsDirty reports false writes nothing, not even an
            // empty element, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            // Every attribute line below needs option All, so under Dirty or any other option the
            // element is written bare and only the children follow.
            w.WriteStartElement(localName);
            // Null fields still reach WriteAttributeString, which writes a null value as an empty
            // attribute, so an unloaded object yields childAction="" and the like.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
            // When rn is unset but dn is known, rn is the text after the last slash of dn. The
            // pattern strips everything up to the final '/', so "a/b/c" gives "c". If both are
            // empty, rn is written as it stands.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tContextDn", tContextDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tRn", tRn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tnDbgexpCorePName", tnDbgexpCorePName);

            // Children go inside this element, before WriteEndElement closes it, and childWriteXml
            // receives the same option this call got.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on the element's start tag. It reads the attributes first and then, unless the
        /// element is self-closing, reads nested elements up to the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before the attribute loop, because once r sits on an
            // attribute it returns false and a self-closing element would look as if it had
            // content.
            var empty = r.IsEmptyElement;
            // The handle is stored before any child is built, and the same handle is passed to
            // each child's LoadFromXml below.
            SetHandle(Acihandle);
            // Each known attribute goes to its field as a raw string; nothing here checks the
            // value against the metas' named values or patterns.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": {
                                childAction = r.Value;
                                break;
                            }
                        case "dn": {
                                dn = r.Value;
                                break;
                            }
                        case "forceResolve": {
                                forceResolve = r.Value;
                                break;
                            }
                        case "lcOwn": {
                                lcOwn = r.Value;
                                break;
                            }
                        case "modTs": {
                                modTs = r.Value;
                                break;
                            }
                        case "monPolDn": {
                                monPolDn = r.Value;
                                break;
                            }
                        case "rType": {
                                rType = r.Value;
                                break;
                            }
                        case "rn": {
                                // Depends on attribute order, because dn is known here only if it
                                // came earlier: with dn "a/b" and an empty rn, rn becomes "b", but
                                // if rn comes first it stays empty. Slashes inside square brackets
                                // are not cut points, so "a/b-[x/y]" gives "b-[x/y]".
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "state": {
                                state = r.Value;
                                break;
                            }
                        case "stateQual": {
                                stateQual = r.Value;
                                break;
                            }
                        case "status": {
                                status = r.Value;
                                break;
                            }
                        case "tCl": {
                                tCl = r.Value;
                                break;
                            }
                        case "tContextDn": {
                                tContextDn = r.Value;
                                break;
                            }
                        case "tDn": {
                                tDn = r.Value;
                                break;
                            }
                        case "tRn": {
                                tRn = r.Value;
                                break;
                            }
                        case "tType": {
                                tType = r.Value;
                                break;
                            }
                        case "tnDbgexpCorePName": {
                                tnDbgexpCorePName = r.Value;
                                break;
                            }
                        default: {
                                // An unrecognised attribute is kept in xtraProperty under the key
                                // that Utils.FirstCharUpper builds from its name.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                                break;
                            }
                    }
                }
                catch {
                    // If anything in the switch throws, the value is stored in xtraProperty
                    // through the indexer instead. This replaces any entry already under that key,
                    // so the attribute is not dropped.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag, so reading on would consume
            // the nodes that follow it.
            if (empty) {
                return;
            }

            // The first Read leaves the attribute position. Text, whitespace and comments are
            // skipped, and every element met is treated as a child.
            while (r.Read()) {
                // When each child's LoadFromXml consumes its own subtree, as this method does, the
                // next EndElement seen here is this element's closing tag.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // ClassFactory picks the child's type by element name. The child is added before
                // it is loaded, so it stays in the list even if loading stops partway.
                AciBase t = ClassFactory.CreateObject(r.Name);
                child.Add(t);
                t.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns "relnholder" whatever the fields hold; string.Format with no arguments and no
        /// braces returns the format text unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("relnholder");
        }

        /// <summary>
        /// Holds the single privilege "admin", the same value Meta lists below.
        /// </summary>
        public static string[] AccessPrivilege = new[] {
            "admin"
        };

        /// <summary>
        /// Each property meta pairs the class-side name with the XML attribute name and gives the
        /// type, an access kind, two number slots, a pattern slot, a list of named values and a
        /// range list.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {
            }
            , new string[] {
                "0-4294967295"
            }
        );

        /// <summary>
        /// Besides "defaultValue", forceResolve names both "true"/"yes" and "false"/"no";
        /// LoadFromXml stores whatever text arrives.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {
                "defaultValue", 
                "false", 
                "no", 
                "true", 
                "yes"
            }
            , new string[] {
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {
                "defaultValue", 
                "implicit", 
                "local", 
                "policy", 
                "replica", 
                "resolveOnBehalf"
            }
            , new string[] {
                "0-4294967295"
            }
        );

        /// <summary>
        /// The pattern reads a four-digit year, month 01–12, day 00–31, 'T', hour 00–23, minutes
        /// and seconds 00–59, an optional three-digit fraction and an optional offset written only
        /// with '+'. "never" is listed as a named value next to it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
            , new string[] {
                "defaultValue", 
                "never"
            }
            , new string[] {
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {
            }
            , new string[] {
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {
                "defaultValue", 
                "local", 
                "mo", 
                "service"
            }
            , new string[] {
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {
            }
            , new string[] {
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {
                "defaultValue", 
                "formed", 
                "invalid-target", 
                "missing-target", 
                "unformed"
            }
            , new string[] {
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {
                "default-target", 
                "defaultValue", 
                "mismatch-target", 
                "none"
            }
            , new string[] {
                "0-4294967295"
            }
        );

        /// <summary>
        /// status is one of the two ReadWrite properties here. Its pattern allows up to three of
        /// created, modified and deleted joined by commas, such as "created,modified", and also
        /// matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {
            }
            , new string[] {
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {
                "dbgexpCoreP", 
                "defaultValue", 
                "unspecified"
            }
            , new string[] {
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {
            }
            , new string[] {
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {
            }
            , new string[] {
                "0-4294967295"
            }
        );

        /// <summary>
        /// tRn carries 512 in the second number slot, where the other name and DN metas here carry
        /// 256.
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,
            new string[] {
            }
            , new string[] {
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {
                "all", 
                "defaultValue", 
                "mo", 
                "name"
            }
            , new string[] {
                "0-4294967295"
            }
        );

        /// <summary>
        /// tnDbgexpCorePName is writable, and its pattern admits 0 to 64 characters drawn from
        /// letters, digits, '-', '.', ':' and '_', so an empty value matches too.
        /// </summary>
        public static readonly AciPropertyMeta TnDbgexpCorePNameMeta = new AciPropertyMeta("TnDbgexpCorePName", "tnDbgexpCorePName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}",
            new string[] {
            }
            , new string[] {
                "0-4294967295"
            }
        );

        /// <summary>
        /// Meta ties the class name, the element name and "rsexportPRel" to the OutputOnly access
        /// kind, three related class names, the "admin" privilege and the property metas;
        /// childAction has no meta of its own.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PolRsExportPRel", "polRsExportPRel", "rsexportPRel", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[] {
                "FaultCounts", 
                "FaultInst", 
                "HealthInst"
            }
            ,
            new string[] {
                "admin"
            }
            ,
            new AciPropertyMeta[] {
                DnMeta, ForceResolveMeta, LcOwnMeta, 
                ModTsMeta, MonPolDnMeta, RTypeMeta,
                RnMeta, StateMeta, StateQualMeta,
                StatusMeta, TClMeta, TContextDnMeta,
                TDnMeta, TRnMeta, TTypeMeta,
                TnDbgexpCorePNameMeta
            }
        );

        /// <summary>
        /// Backing fields for the getters. dn, rn, status, child, xtraProperty and dirtyMask0 are
        /// not declared here and come from ManagedObject or its bases.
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
        private string tnDbgexpCorePName;

        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Four low bits set (8+4+2+1 = 15); MarkDirty copies the whole value into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15u;
    }
}
