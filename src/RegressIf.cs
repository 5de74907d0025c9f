/*
 * Holds one managed object of the regressIf element type and converts it between XML and private
 * fields. LoadFromXml copies the element's attributes into the fields and keeps any attribute it
 * cannot place in xtraProperty. It then builds each nested element through ClassFactory and loads
 * it recursively with the same handle. WriteXml writes the same attribute set back, followed by
 * the children through childWriteXml. Only getters are exposed, so values arrive from XML or, for
 * id, from the naming constructor. The static meta fields describe every property, and MakeRn
 * follows the naming form "regr-{[Id]}" declared in Meta.
 */
using System;
using System.Xml;


namespace Calranex.Aci {
    public class RegressIf : ManagedObject { 
        private string boolProp;
        private string childAction;
        private string descr;
        private string enumProp;
        private string id;
        /// <summary>
        /// The only numeric field. It is parsed with XmlConvert.ToUInt32 on load and written with
        /// XmlConvert.ToString, so it spans 0 to 4294967295, and text that fails to parse leaves it
        /// unchanged.
        /// </summary>
        private uint intProp;
        private string lcOwn;
        private string modTs;
        private string name;
        private string strProp;
        /// <summary>
        /// Mask with the low four bits set (0x0f is binary 1111); MarkDirty copies it into the
        /// inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fU;
 
        public RegressIf() { }
        /// <summary>
        /// Sets the parent link first and then has pMo register this object as a child; pMo is
        /// dereferenced, so a null parent throws NullReferenceException.
        /// </summary>
        public RegressIf(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Same attachment as the one-argument constructor, plus the naming value that MakeRn
        /// places between the brackets of the relative name.
        /// </summary>
        public RegressIf(ManagedObject pMo, string id) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.id = id;
        }
        public override void MarkDirty() {
            // Assigns rather than ORs, so after this call exactly the four low bits of dirtyMask0
            // are set, whatever it held before.
            dirtyMask0 = FLD_MASK0;
        }
        
        public string BoolProp { 
            get { return boolProp; }
        } 
        /// <summary>
        /// Visible only inside the assembly and to subclasses, unlike the other getters, yet
        /// childAction is still read and written as an XML attribute.
        /// </summary>
        protected internal string ChildAction { 
            get { return childAction; }
        } 
        public string Descr { 
            get { return descr; }
        } 
        public string EnumProp { 
            get { return enumProp; }
        } 
        public string Id { 
            get { return id; }
        } 
        public uint IntProp { 
            get { return intProp; }
        } 
        public string LcOwn { 
            get { return lcOwn; }
        } 
        public string ModTs { 
            get { return modTs; }
        } 
        public string Name { 
            get { return name; }
        } 
        public string StrProp { 
            get { return strProp; }
        } 
 
        /// <summary>
        /// The cast throws InvalidCastException for an object that is not an AciBase; unlike the
        /// constructors, no parent link is set here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the class's own tag "regressIf" as the element name; the other overload lets a
            // caller choose a different one.
            WriteXml(w, ConstStrings.regressIf, option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

            // In Dirty mode an object that IsDirty reports as clean writes nothing at all, not
            // even an empty element, so its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
 
            // Every attribute line here carries the same guard. In Dirty mode the element is
            // therefore written with no attributes and only childWriteXml adds content. In any
            // other mode all thirteen attributes are written, including the inherited dn, rn and
            // status.
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.boolProp, boolProp); } 
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.childAction, childAction); } 
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.descr, descr); } 
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.dn, dn); } 
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.enumProp, enumProp); } 
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.id, id); } 
            // XmlConvert.ToString gives culture-independent digits, e.g. 42 becomes "42", the form
            // XmlConvert.ToUInt32 accepts when the element is loaded back.
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.intProp, System.Xml.XmlConvert.ToString(intProp)); } 
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.lcOwn, lcOwn); } 
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.modTs, modTs); } 
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.name, name); } 
            // When rn is empty but dn is set, rn is derived from dn. The balancing group d tracks
            // bracket depth, and the greedy loop backtracks to the last slash at depth zero;
            // Replace removes everything up to and including it. For dn "a/b/regr-[x/y]" the slash
            // inside the brackets is skipped, so "regr-[x/y]" is written. A dn with no top-level
            // slash is written unchanged.
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.rn, string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn); } 
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.status, status); } 
            if (WriteXmlOption.Dirty != option) { w.WriteAttributeString(ConstStrings.strProp, strProp); } 
 
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {

            // Must be read while the reader is still on the element: once MoveToNextAttribute
            // moves it onto an attribute node, IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            // The same handle is passed on to every child's LoadFromXml below, so the whole loaded
            // subtree receives it.
            SetHandle(Acihandle);
            // Attributes are applied in document order, so the rn case below sees this element's
            // dn only if the dn attribute came earlier.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case ConstStrings.boolProp:
                            boolProp = r.Value; 
                            break;
                        case ConstStrings.childAction:
                            childAction = r.Value; 
                            break;
                        case ConstStrings.descr:
                            descr = r.Value; 
                            break;
                        case ConstStrings.dn:
                            dn = r.Value; 
                            break;
                        case ConstStrings.enumProp:
                            enumProp = r.Value; 
                            break;
                        case ConstStrings.id:
                            id = r.Value; 
                            break;
                        case ConstStrings.intProp:
                            // ToUInt32 throws on text such as "-1", "abc" or "4294967296". The
                            // catch below then stores the raw text under "IntProp" in
                            // xtraProperty, and intProp keeps its previous value.
                            intProp = System.Xml.XmlConvert.ToUInt32(r.Value); 
                            break;
                        case ConstStrings.lcOwn:
                            lcOwn = r.Value; 
                            break;
                        case ConstStrings.modTs:
                            modTs = r.Value; 
                            break;
                        case ConstStrings.name:
                            name = r.Value; 
                            break;
                        case ConstStrings.rn:
                            // An empty rn is rebuilt from dn with the same top-level-slash pattern
                            // WriteXml uses. If rn comes before dn in the element, the derivation
                            // uses whatever dn held before this element's dn was read.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value; 
                            break;
                        case ConstStrings.status:
                            status = r.Value; 
                            break;
                        case ConstStrings.strProp:
                            strProp = r.Value; 
                            break;
                        default:
                            // Unknown attributes are kept under a name with its first letter made
                            // upper case, so they are not lost.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (empty) { return; }


            while (r.Read()) {//read all child node till end of this node or end of document

                // Each child's LoadFromXml stops on its own end tag and the next Read steps past
                // it, so the first EndElement met here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) { break; } // child node read till this node end 

                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // The tag name selects the class to create; the child is added to the list before
                // it is loaded, and the cast throws if the factory returns something that is not
                // an AciBase.
                AciBase a = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(a);
                a.LoadFromXml(r, Acihandle);
            }
 
        }

        public override string MakeRn() {
            // Follows the "regr-{[Id]}" form from Meta: id "7" gives "regr-[7]", and a null id
            // gives "regr-[]" because string.Format renders null as empty.
            return string.Format("regr-[{0}]",this.id);
        }
 

        public string MakePDn() {
            // With no arguments string.Format returns its format text, so the result is the
            // literal "None".
            return string.Format("None");
        }
 
        #region Access Privilege

        /// <summary>
        /// Public and static but not readonly, holding the single privilege "admin", the same value
        /// Meta receives through ConstStrings.admin.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", };

        #endregion 

        #region Meta information

        /// <summary>
        /// The property metas pass, in order, the display name, the XML attribute name, the CLR
        /// type, a version constant, an access type, two optional numbers, an optional pattern, a
        /// list of named values and a range list. Here the named values are defaultValue, false,
        /// no, true and yes.
        /// </summary>
        public static readonly AciPropertyMeta BoolPropMeta = new AciPropertyMeta(
                        "BoolProp",
                        ConstStrings.boolProp,
                        typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly,
                        null,
                        null,
                        null,
                        new string[] {ConstStrings.Defaultvalue, ConstStrings.False, ConstStrings.No, ConstStrings.True, ConstStrings.Yes, },
                        new string[] {ConstStrings._0_4294967295, }
                );

        /// <summary>
        /// The pattern allows 0 to 128 characters drawn from letters, digits, space and the listed
        /// punctuation; Descr is one of the three ReadWrite properties, with Name and Status.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
                        "Descr",
                        ConstStrings.descr,
                        typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadWrite,
                        null,
                        null,
                        "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
                        new string[] { },
                        new string[] { ConstStrings._0_4294967295, }
                );

        /// <summary>
        /// Dn passes 0 and 256 as its numeric pair, as do Id and Rn; Name passes 1 and 128, and
        /// StrProp passes 0 and 512.
        /// </summary>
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

        public static readonly AciPropertyMeta EnumPropMeta = new AciPropertyMeta(
                        "EnumProp",
                        ConstStrings.enumProp,
                        typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly,
                        null,
                        null,
                        null,
                        new string[] {ConstStrings.Defaultvalue, ConstStrings.Val1, ConstStrings.Val2, ConstStrings.Val3, },
                        new string[] {ConstStrings._0_4294967295, }
                );

        /// <summary>
        /// Id is the only property marked Naming. Its value fills the {[Id]} slot of the pattern in
        /// Meta and the brackets built by MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
                        "Id",
                        ConstStrings.id,
                        typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.Naming,
                        0,
                        256,
                        null,
                        new string[] { },
                        new string[] { ConstStrings._0_4294967295, }
                );

        public static readonly AciPropertyMeta IntPropMeta = new AciPropertyMeta(
                        "IntProp",
                        ConstStrings.intProp,
                        typeof(uint),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly,
                        null,
                        null,
                        null,
                        new string[] { },
                        new string[] {ConstStrings._0_4294967295, }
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
        /// Matches a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23, minutes and
        /// seconds 00 to 59, an optional three-digit fraction and an optional "+hh:mm" offset. The
        /// named value never is also listed.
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

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
                        "Name",
                        ConstStrings.name,
                        typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadWrite,
                        1,
                        128,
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
        /// Accepts up to three of created, modified and deleted joined by commas, such as
        /// "created,modified"; the pattern can also match an empty string.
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

        public static readonly AciPropertyMeta StrPropMeta = new AciPropertyMeta(
                        "StrProp",
                        ConstStrings.strProp,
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
        /// Links the class name, the tag regressIf and the naming pattern "regr-{[Id]}" to
        /// OutputOnly access, two class names, the admin privilege and the twelve property metas
        /// above. childAction has no entry in that list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                        "RegressIf", 
                        ConstStrings.regressIf, 
                        "regr-{[Id]}",
                        _VersionMeta.Version102j,
                        AciMoMeta.AccessType.OutputOnly,
                        new string[]{ConstStrings.NwRtPathToIf, ConstStrings.RegressIf, },
                        new string[] { ConstStrings.admin, },
                        new AciPropertyMeta[] {
                            BoolPropMeta,
                            DescrMeta,
                            DnMeta,
                            EnumPropMeta,
                            IdMeta,
                            IntPropMeta,
                            LcOwnMeta,
                            ModTsMeta,
                            NameMeta,
                            RnMeta,
                            StatusMeta,
                            StrPropMeta,
                        }

                );
        #endregion

        /// <summary>
        /// Tag, attribute and value names used by this class.
        /// </summary>
        private static class ConstStrings {
            public const string regressIf = "regressIf";
            public const string boolProp = "boolProp";
            public const string childAction = "childAction";
            public const string descr = "descr";
            public const string dn = "dn";
            public const string enumProp = "enumProp";
            public const string id = "id";
            public const string intProp = "intProp";
            public const string lcOwn = "lcOwn";
            public const string modTs = "modTs";
            public const string name = "name";
            public const string rn = "rn";
            public const string status = "status";
            public const string strProp = "strProp";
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
            /// The whole uint range as text, 0 to uint.MaxValue, given as the last argument of
            /// every property meta in this class.
            /// </summary>
            public const string _0_4294967295 = "0-4294967295";
            public const string Val1 = "val1";
            public const string Val2 = "val2";
            public const string Val3 = "val3";
            public const string NwRtPathToIf = "NwRtPathToIf";
            public const string RegressIf = "RegressIf";
        }
    }
}
