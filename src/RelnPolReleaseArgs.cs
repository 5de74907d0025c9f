/*
 * Holds one managed object of the relnPolReleaseArgs element type, named by resolverDn, and
 * converts it between XML and private fields. LoadFromXml takes the element's attributes into the
 * fields, keeps whatever it cannot place in xtraProperty, and creates nested elements through
 * ClassFactory, passing the same handle down. WriteXml writes thirteen attributes back, then the
 * children. Only getters are exposed, so values come from XML or, for resolverDn, from the naming
 * constructor. MakeRn and Meta share the naming form "polrl-{[ResolverDn]}".
 */
using System;
using System.Xml;


namespace Calranex.Aci {
    public class RelnPolReleaseArgs : ManagedObject { 
        private string childAction;
        private string contextDn;
        private string lcOwn;
        private string modTs;
        private string policyRn;
        /// <summary>
        /// The only numeric field, converted with XmlConvert in both directions, so it spans 0 to
        /// 4294967295; text that cannot be parsed leaves it unchanged.
        /// </summary>
        private uint policyType;
        private string relMetaId;
        private string releaseDefault;
        private string resolverDn;
        private string targetRn;
        /// <summary>
        /// Low four bits set (0x0f); MarkDirty writes this into the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fU;
 
        public RelnPolReleaseArgs() { }
        /// <summary>
        /// Links the object to pMo and then has pMo register it; a null pMo throws when
        /// AddManagedObject is called on it.
        /// </summary>
        public RelnPolReleaseArgs(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Attaches to pMo as the one-argument constructor does, and also stores the naming value
        /// that MakeRn puts inside "polrl-[...]".
        /// </summary>
        public RelnPolReleaseArgs(ManagedObject pMo, string resolverDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.resolverDn = resolverDn;
        }
        public override void MarkDirty() {
            // Overwrites dirtyMask0 rather than combining with it, leaving exactly its four low
            // bits set.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Narrower visibility than the other getters, yet childAction is still loaded from and
        /// written to XML.
        /// </summary>
        protected internal string ChildAction { 
            get { return childAction; }
        } 
        public string ContextDn { 
            get { return contextDn; }
        } 
        public string LcOwn { 
            get { return lcOwn; }
        } 
        public string ModTs { 
            get { return modTs; }
        } 
        public string PolicyRn { 
            get { return policyRn; }
        } 
        public uint PolicyType { 
            get { return policyType; }
        } 
        public string RelMetaId { 
            get { return relMetaId; }
        } 
        public string ReleaseDefault { 
            get { return releaseDefault; }
        } 
        public string ResolverDn { 
            get { return resolverDn; }
        } 
        public string TargetRn { 
            get { return targetRn; }
        } 
 
        public void AddChild(ManagedObject mo) {
            // Casting to AciBase throws InvalidCastException for any other type, and no parent
            // link is set here, unlike the constructors.
            this.child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses "relnPolReleaseArgs" as the element name; the other overload takes any name.
            WriteXml(w, ConstStrings.relnPolReleaseArgs, option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

            // Under Dirty an object that is not dirty returns before writing its element, so its
            // children are not written either.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
 
            // Each attribute line repeats this guard. Under Dirty the element carries no
            // attributes and holds only what childWriteXml writes. Under any other option all
            // thirteen attributes appear, including the inherited dn, rn and status.
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.childAction, childAction); } 
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.contextDn, contextDn); } 
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.dn, dn); } 
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.lcOwn, lcOwn); } 
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.modTs, modTs); } 
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.policyRn, policyRn); } 
            // Culture-independent decimal text, e.g. policyType 3 becomes "3", which
            // XmlConvert.ToUInt32 reads back unchanged.
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.policyType, System.Xml.XmlConvert.ToString(policyType)); } 
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.relMetaId, relMetaId); } 
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.releaseDefault, releaseDefault); } 
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.resolverDn, resolverDn); } 
            // When rn is empty and dn is not, the pattern removes everything up to the last slash
            // outside square brackets, using the group d to count depth. Since MakeRn wraps
            // resolverDn in brackets, slashes inside it do not split the name: dn
            // "x/y/polrl-[p/q]" yields "polrl-[p/q]".
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.rn, string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn); } 
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.status, status); } 
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.targetRn, targetRn); } 
 
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {

            // Captured before the attribute loop, because IsEmptyElement reports false once the
            // reader sits on an attribute node.
            bool empty = r.IsEmptyElement;
            // The same handle later goes to every child's LoadFromXml, so the loaded subtree
            // shares it.
            SetHandle(Acihandle);
            // Attributes are handled in document order, so deriving rn below can use this
            // element's dn only if dn came first.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case ConstStrings.childAction:
                            childAction = r.Value; 
                            break;
                        case ConstStrings.contextDn:
                            contextDn = r.Value; 
                            break;
                        case ConstStrings.dn:
                            dn = r.Value; 
                            break;
                        case ConstStrings.lcOwn:
                            lcOwn = r.Value; 
                            break;
                        case ConstStrings.modTs:
                            modTs = r.Value; 
                            break;
                        case ConstStrings.policyRn:
                            policyRn = r.Value; 
                            break;
                        case ConstStrings.policyType:
                            // Text like "-1", "x" or "4294967296" makes ToUInt32 throw. The catch
                            // then records the raw text under "PolicyType" in xtraProperty, and
                            // policyType keeps its earlier value.
                            policyType = System.Xml.XmlConvert.ToUInt32(r.Value); 
                            break;
                        case ConstStrings.relMetaId:
                            relMetaId = r.Value; 
                            break;
                        case ConstStrings.releaseDefault:
                            releaseDefault = r.Value; 
                            break;
                        case ConstStrings.resolverDn:
                            resolverDn = r.Value; 
                            break;
                        case ConstStrings.rn:
                            // An empty rn is derived from dn with the bracket-aware pattern used
                            // by WriteXml. If dn has not been read yet, the value dn held before
                            // loading is used.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value; 
                            break;
                        case ConstStrings.status:
                            status = r.Value; 
                            break;
                        case ConstStrings.targetRn:
                            targetRn = r.Value; 
                            break;
                        default:
                            // Unknown attributes are kept with their first letter made upper case.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }

            // A self-closing element has no content or end tag, so further reads would consume the
            // parent's remaining nodes.
            if (empty) { return; }


            while (r.Read()) {//read all child node till end of this node or end of document

                // Children stop on their own end tags and the next Read steps past them, so the
                // first EndElement seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) { break; } // child node read till this node end 

                // Only element nodes become children; text, whitespace and comments are passed
                // over.
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // ClassFactory picks the class from the tag name; the object is added to child
                // before its attributes and nested elements are loaded.
                AciBase a = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(a);
                a.LoadFromXml(r, Acihandle);
            }
 
        }

        public override string MakeRn() {
            // Fills the bracket slot from resolverDn: "p/q" gives "polrl-[p/q]", and null gives
            // "polrl-[]".
            return string.Format("polrl-[{0}]",this.resolverDn);
        }
 

        public string MakePDn() {
            // The format text is empty and has no placeholders, so the result is always the empty
            // string.
            return string.Format("");
        }
 
        #region Access Privilege

        /// <summary>
        /// Holds the single privilege "admin", matching ConstStrings.admin in Meta; the array is
        /// public, static and not readonly.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", };

        #endregion 

        #region Meta information

        /// <summary>
        /// The metas pass the display name, XML name, CLR type, version constant, access type, two
        /// optional numbers, optional pattern, named values and range list, in that order.
        /// ContextDn's numeric pair is 0 and 256, the same as Dn, ResolverDn and Rn.
        /// </summary>
        public static readonly AciPropertyMeta ContextDnMeta = new AciPropertyMeta(
                        "ContextDn",
                        ConstStrings.contextDn,
                        typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly,
                        0,
                        256,
                        null,
                        new string[] { },
                        new string[] { ConstStrings._0_4294967295, }
                );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                        "Dn",
                        ConstStrings.dn,
                        typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly,
                        0,
                        256,
                        null,
                        new string[] { },
                        new string[] { ConstStrings._0_4294967295, }
                );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                        "LcOwn",
                        ConstStrings.lcOwn,
                        typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly,
                        null,
                        null,
                        null,
                        new string[] {ConstStrings.Defaultvalue, ConstStrings.Implicit, ConstStrings.Local, ConstStrings.Policy, ConstStrings.Replica, ConstStrings.ResolveOnBehalf, },
                        new string[] {ConstStrings._0_4294967295, }
                );

        /// <summary>
        /// Expects a four-digit year, month 01 to 12, day 00 to 31, T, hour 00 to 23, minutes and
        /// seconds 00 to 59, an optional three-digit fraction and an optional "+hh:mm" offset;
        /// defaultValue and never are listed as named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                        "ModTs",
                        ConstStrings.modTs,
                        typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly,
                        null,
                        null,
                        "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                        new string[] {ConstStrings.Defaultvalue, ConstStrings.Never, },
                        new string[] {ConstStrings._0_4294967295, }
                );

        /// <summary>
        /// PolicyRn and TargetRn are the only properties here whose numeric pair is 0 and 512.
        /// </summary>
        public static readonly AciPropertyMeta PolicyRnMeta = new AciPropertyMeta(
                        "PolicyRn",
                        ConstStrings.policyRn,
                        typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly,
                        0,
                        512,
                        null,
                        new string[] { },
                        new string[] { ConstStrings._0_4294967295, }
                );

        public static readonly AciPropertyMeta PolicyTypeMeta = new AciPropertyMeta(
                        "PolicyType",
                        ConstStrings.policyType,
                        typeof(uint),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly,
                        null,
                        null,
                        null,
                        new string[] { },
                        new string[] {ConstStrings._0_4294967295, }
                );

        /// <summary>
        /// A string property whose only listed named value is defaultValue, with no numeric pair
        /// and no pattern.
        /// </summary>
        public static readonly AciPropertyMeta RelMetaIdMeta = new AciPropertyMeta(
                        "RelMetaId",
                        ConstStrings.relMetaId,
                        typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly,
                        null,
                        null,
                        null,
                        new string[] {ConstStrings.Defaultvalue, },
                        new string[] {ConstStrings._0_4294967295, }
                );

        /// <summary>
        /// The only property here built with Version103n; every other meta in this class uses
        /// Version102j.
        /// </summary>
        public static readonly AciPropertyMeta ReleaseDefaultMeta = new AciPropertyMeta(
                        "ReleaseDefault",
                        ConstStrings.releaseDefault,
                        typeof(string),
                        _VersionMeta.Version103n,
                        AciPropertyMeta.AccessType.ReadOnly,
                        null,
                        null,
                        null,
                        new string[] {ConstStrings.Defaultvalue, ConstStrings.False, ConstStrings.No, ConstStrings.True, ConstStrings.Yes, },
                        new string[] {ConstStrings._0_4294967295, }
                );

        /// <summary>
        /// The only Naming property. Its value fills {[ResolverDn]} in Meta's pattern and the
        /// brackets built by MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta ResolverDnMeta = new AciPropertyMeta(
                        "ResolverDn",
                        ConstStrings.resolverDn,
                        typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.Naming,
                        0,
                        256,
                        null,
                        new string[] { },
                        new string[] { ConstStrings._0_4294967295, }
                );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                        "Rn",
                        ConstStrings.rn,
                        typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly,
                        0,
                        256,
                        null,
                        new string[] { },
                        new string[] { ConstStrings._0_4294967295, }
                );

        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern accepts up to three of created,
        /// modified and deleted separated by commas, such as "modified,deleted", and also matches
        /// an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                        "Status",
                        ConstStrings.status,
                        typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadWrite,
                        null,
                        null,
                        @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                        new string[] { },
                        new string[] { ConstStrings._0_4294967295, }
                );

        public static readonly AciPropertyMeta TargetRnMeta = new AciPropertyMeta(
                        "TargetRn",
                        ConstStrings.targetRn,
                        typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly,
                        0,
                        512,
                        null,
                        new string[] { },
                        new string[] { ConstStrings._0_4294967295, }
                );

        /// <summary>
        /// Binds the class name, the tag relnPolReleaseArgs and "polrl-{[ResolverDn]}" to
        /// OutputOnly access, an empty class-name list, the admin privilege and twelve property
        /// metas; childAction is not among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                        "RelnPolReleaseArgs", 
                        ConstStrings.relnPolReleaseArgs, 
                        "polrl-{[ResolverDn]}",
                        _VersionMeta.Version102j,
                        AciMoMeta.AccessType.OutputOnly,
                        new string[]{},
                        new string[] { ConstStrings.admin, },
                        new AciPropertyMeta[] {
                            ContextDnMeta,
                            DnMeta,
                            LcOwnMeta,
                            ModTsMeta,
                            PolicyRnMeta,
                            PolicyTypeMeta,
                            RelMetaIdMeta,
                            ReleaseDefaultMeta,
                            ResolverDnMeta,
                            RnMeta,
                            StatusMeta,
                            TargetRnMeta,
                        }

                );
        #endregion

        /// <summary>
        /// Tag, attribute and value names used by this class.
        /// </summary>
        private static class ConstStrings {
            public const string relnPolReleaseArgs = "relnPolReleaseArgs";
            public const string childAction = "childAction";
            public const string contextDn = "contextDn";
            public const string dn = "dn";
            public const string lcOwn = "lcOwn";
            public const string modTs = "modTs";
            public const string policyRn = "policyRn";
            public const string policyType = "policyType";
            public const string relMetaId = "relMetaId";
            public const string releaseDefault = "releaseDefault";
            public const string resolverDn = "resolverDn";
            public const string rn = "rn";
            public const string status = "status";
            public const string targetRn = "targetRn";
            public const string admin = "admin";
            public const string Defaultvalue = "defaultValue";
            public const string False = "false";
            public const string No = "no";
            public const string True = "true";
            public const string Yes = "yes";
            public const string Implicit = "implicit";
            public const string Local = "local";
            public const string Policy = "policy";
            public const string Replica = "replica";
            public const string ResolveOnBehalf = "resolveOnBehalf";
            public const string Never = "never";
            /// <summary>
            /// Range text spanning every uint value, passed as the last argument of each property
            /// meta in this class.
            /// </summary>
            public const string _0_4294967295 = "0-4294967295";
        }
    }
}
