/*
 * Holds one relation record whose every field, the target fields tDn, tRn, tContextDn and
 * tnSpanDestGrpName included, is filled only by LoadFromXml and read through getters with no
 * setters. LoadFromXml copies the element's attributes into fields, keeps unknown ones in
 * xtraProperty, and then builds child objects from nested elements through ClassFactory. WriteXml
 * emits the attributes only when the option is All. For Dirty it writes a bare element with its
 * children, and only if the object reports itself dirty. The extra attributes kept on load are not
 * written back in any mode.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// Uses dn, rn, status, dirtyMask0, xtraProperty and child, which are inherited rather than
	/// declared here.
	/// </summary>
	public class SpanRsProvDestGrp : ManagedObject
    {
        #region Базовые часть начало

        /// <summary>
        /// None of these fourteen fields has a setter, and LoadFromXml is the only code here that
        /// assigns them.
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
        /// <summary>
        /// Its descriptor is ReadWrite with a name pattern, yet the class gives it only a getter,
        /// so it changes only through LoadFromXml.
        /// </summary>
        private string tnSpanDestGrpName;
        /// <summary>
        /// The four low dirty bits, value 0xF. This class's WriteXml tests none of them directly.
        /// </summary>
        private const uint FLD_MASK0 = (0x1U | 0x2U | 0x4U | 0x8U);

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
        #region конструкторы
        public SpanRsProvDestGrp()
            : base()
        {

        }

        public SpanRsProvDestGrp(ManagedObject pMo)
        {
            // The link goes both ways: the child first records its parent, then the parent adds
            // the child to its own collection.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        #endregion



        public override void MarkDirty()
        {
            // Replaces the mask with 0xF. Whatever the mask holds, this class's WriteXml writes no
            // attribute in Dirty mode.
            dirtyMask0 = FLD_MASK0;
        }
        #region Get/Set
        /// <summary>
        /// Unlike the other getters, this one is visible only inside the assembly and to
        /// subclasses.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        public string ForceResolve
        {
            get { return forceResolve; }
        }
        public string LcOwn
        {
            get { return lcOwn; }
        }
        public string ModTs
        {
            get { return modTs; }
        }
        public string MonPolDn
        {
            get { return monPolDn; }
        }
        public string RType
        {
            get { return rType; }
        }
        public string State
        {
            get { return state; }
        }
        public string StateQual
        {
            get { return stateQual; }
        }
        public string TCl
        {
            get { return tCl; }
        }
        public string TContextDn
        {
            get { return tContextDn; }
        }
        public string TDn
        {
            get { return tDn; }
        }
        public string TRn
        {
            get { return tRn; }
        }
        public string TType
        {
            get { return tType; }
        }
        public string TnSpanDestGrpName
        {
            get { return tnSpanDestGrpName; }
        }
        #endregion
        #endregion
        #region Базовые мета свойства

        /// <summary>
        /// Matches the single privilege name that Meta receives as its access list.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each descriptor pairs a property name with its XML attribute name, a type and an access
        /// type. None is Naming here, since the naming pattern in Meta carries no property.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern describes a timestamp: a four-digit year, month 01 to 12, day 00 to 31, then
        /// T, hour 00 to 23, minutes and seconds 00 to 59, an optional three-digit fraction and an
        /// optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts up to three of created, modified and deleted separated by commas, for example
        /// "modified,deleted". In this class status is written only in All mode.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "spanDestGrp", "unspecified" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Passes 512 where the other name-like descriptors pass 256.
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Allows up to 64 characters drawn from letters, digits, '-', '.', ':' and '_', so "grp-1"
        /// fits. Besides StatusMeta, it is the only ReadWrite descriptor.
        /// </summary>
        public static readonly AciPropertyMeta TnSpanDestGrpNameMeta = new AciPropertyMeta("TnSpanDestGrpName", "tnSpanDestGrpName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });

        #endregion

        /// <summary>
        /// Registers the element name spanRsProvDestGrp with the fixed naming pattern
        /// rsProvDestGrp, which has no property placeholder, together with OutputOnly access and
        /// all sixteen property descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanRsProvDestGrp", "spanRsProvDestGrp", "rsProvDestGrp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] {
DnMeta,
ForceResolveMeta,
LcOwnMeta,
ModTsMeta,
MonPolDnMeta,
RTypeMeta,
RnMeta,
StateMeta,
StateQualMeta,
StatusMeta,
TClMeta,
TContextDnMeta,
TDnMeta,
TRnMeta,
TTypeMeta,
TnSpanDestGrpNameMeta
});


        #region Базовые мета методы
        /// <summary>
        /// Добавить экземпляр дочернего класса в списоко дочерних классов
        /// </summary>
        /// <param name="Класс дочернего экземпляра"></param>
		public void AddChild(ManagedObject mo)
        {
            // Casts to AciBase before adding. Unlike the pMo constructor, it sets no parent link
            // on the added object.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with a fixed element name; the other overload lets a caller choose a
            // different name.
            WriteXml(w, "spanRsProvDestGrp", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, not even an empty element, and its
            // children are skipped along with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below sits behind option == All, so any other option, Dirty
            // included, produces an element holding only its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", forceResolve);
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
                w.WriteAttributeString("rType", rType);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is not, the balancing-group regex removes the longest
                // prefix ending in a '/' outside square brackets. For dn "uni/tn-a/rsProvDestGrp"
                // it leaves "rsProvDestGrp".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tContextDn", tContextDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tRn", tRn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tnSpanDestGrpName", tnSpanDestGrpName);
            }

            // Children are written with the same option before the element is closed, so in Dirty
            // mode they can still carry their own changes.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now: once the reader moves onto an attribute it reports
            // false, and an empty element would otherwise enter the child loop.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                // An exception while handling one attribute is caught here, so loading continues
                // with the next attribute.
                try
                {
                    switch (r.Name)
                    {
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // Uses the dn field as it stands when rn is read. An empty rn is
                            // derived only if dn appeared earlier in the element or was already
                            // set.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "tContextDn":
                            this.tContextDn = r.Value;
                            break;
                        case "tDn":
                            // Assigned directly like every other field here, so loading raises no
                            // dirty bit.
                            this.tDn = r.Value;
                            break;
                        case "tRn":
                            this.tRn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        case "tnSpanDestGrpName":
                            this.tnSpanDestGrpName = r.Value;
                            break;
                        default:
                            // Unknown attributes are stored with an upper-first name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Add in the default branch throws on a repeated unknown name, and this
                    // indexer assignment then keeps the later value instead of stopping the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children and no end tag. The reader is left on its last
            // attribute for the caller.
            if (isEmpty)
            {
                return;
            }

            // Each child reads its own subtree, so the first EndElement met here is this element's
            // end tag. Text, whitespace and comment nodes are skipped.
            while (r.Read())
            {

                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // ClassFactory picks the concrete type from the element name. The child joins the
                // list before its attributes are loaded, and it receives the same handle.
                AciBase childObject = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(childObject);
                childObject.LoadFromXml(r, Acihandle);

            }
        }
        #endregion

        #region Полезные методы 
        public string MakePDn()
        {
            StringBuilder sb = new StringBuilder();
            // Returns the literal text None every time and reads no field.
            sb.AppendFormat(@"None");
            return sb.ToString();
        }
        #endregion

    }
}
