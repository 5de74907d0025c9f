/*
 * Holds one relation record whose only writable field is the target dn tDn, alongside read-only
 * state fields that only loading fills. An object is created empty, or under a parent through the
 * constructors that register it with that parent, or from XML through LoadFromXml, which reads
 * attributes into fields and then loads nested elements as child objects. WriteXml writes the
 * object back out. In Dirty mode it writes only dn, rn, status, tDn and the extra attributes whose
 * bits are set in dirtyMask0, and only the TDn setter and MarkDirty set those bits. MakeRn builds
 * the relative name from tDn in the same bracketed form as the naming pattern given to Meta.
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
	/// declared here, so their initial values come from the base.
	/// </summary>
	public class SpanRsDestToVPortDef : ManagedObject
    {
        #region Базовые часть начало

        /// <summary>
        /// Apart from tDn, these fields have no setters: LoadFromXml is their only source, and
        /// WriteXml emits them only for WriteXmlOption.All.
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
        /// <summary>
        /// This is the one field with a public setter, and MakeRn reads it, so assigning it changes
        /// the relative name this object produces.
        /// </summary>
        private string tDn;
        private string tType;
        /// <summary>
        /// Filled by XmlConvert.ToUInt16, so only values from 0 to 65535 land here; other text goes
        /// to xtraProperty through the catch in LoadFromXml.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bit 4 (value 16) of dirtyMask0 flags tDn. The lower bits 0x1, 0x2, 0x4 and 0x8 guard dn,
        /// rn, status and the extra attributes in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_TDN = 1U << 4;
        /// <summary>
        /// Union of all five dirty bits, value 0x1F, which is the mask MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = (0x1U | 0x2U | 0x4U | 0x8U | FLD_MASK0_TDN);

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
        #region конструкторы
        public SpanRsDestToVPortDef()
            : base()
        {

        }

        public SpanRsDestToVPortDef(ManagedObject pMo)
        {
            // The link goes both ways: the child first records its parent, then the parent adds
            // the child to its own collection.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public SpanRsDestToVPortDef(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;

        }

        #endregion



        /// <summary>
        /// Assigns rather than ORs, so every bit WriteXml tests is set at once. A Dirty-mode write
        /// afterwards emits dn, rn, status, tDn and the extra attributes.
        /// </summary>
        public override void MarkDirty()
        {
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
        public string TDn
        {
            get { return tDn; }
            // The bit is raised before the value is stored and regardless of the old value, so
            // assigning the same tDn again still makes a Dirty-mode write include it.
            set { dirtyMask0 |= FLD_MASK0_TDN; tDn = value; }
        }
        public string TType
        {
            get { return tType; }
        }
        public ushort Uid
        {
            get { return uid; }
        }
        #endregion
        #endregion
        #region Базовые мета свойства

        /// <summary>
        /// Holds the same two privilege names that Meta receives as its access list. The array is
        /// public and not readonly.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-protocol-l2" };

        /// <summary>
        /// Each descriptor pairs a property name with its XML attribute name, a type and an access
        /// type. Only TDnMeta is Naming and only StatusMeta is ReadWrite, matching the fact that
        /// tDn and status are, with dn and rn, the fields WriteXml can emit in Dirty mode.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern describes a timestamp: a four-digit year, month 01 to 12, day 00 to 31, then
        /// T, hour 00 to 23, minutes and seconds 00 to 59, an optional three-digit fraction and an
        /// optional +hh:mm offset. "never" is among the listed values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts up to three of created, modified and deleted separated by commas, for example
        /// "created,modified". WriteXml emits status in Dirty mode under bit 0x4.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "spanCEpDefRef", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Marks tDn as the naming property. Meta's pattern rsdestToVPortDef-{[TDn]} and MakeRn
        /// both place it inside square brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        #endregion

        /// <summary>
        /// Gathers the class name, the XML element name spanRsDestToVPortDef, the naming pattern,
        /// three class names, the access list and all fourteen property descriptors into one class
        /// descriptor.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanRsDestToVPortDef", "spanRsDestToVPortDef", "rsdestToVPortDef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
            new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "tenant-protocol-l2" }, new AciPropertyMeta[] {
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
TDnMeta,
TTypeMeta,
UidMeta
});


        #region Базовые мета методы
        /// <summary>
        /// Добавить экземпляр дочернего класса в списоко дочерних классов
        /// </summary>
        /// <param name="Класс дочернего экземпляра"></param>
		public void AddChild(ManagedObject mo)
        {
            // Casts to AciBase before adding. Unlike the pMo constructors, it sets no parent link
            // on the added object.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with a fixed element name; the other overload lets a caller choose a
            // different name.
            WriteXml(w, "spanRsDestToVPortDef", option);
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
            // Read-only attributes appear only for All; any other option value, Dirty included,
            // drops them.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // dn, rn, status, tDn and the extra attributes are written for every option except
            // Dirty. In Dirty mode each is written only when its bit is set.
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0))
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
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0))
            {
                // When rn is empty but dn is not, the regex uses the balancing group d to remove
                // the longest prefix that ends in a '/' outside square brackets. For dn
                // "uni/tn-a/rsdestToVPortDef-[x/y]" this leaves "rsdestToVPortDef-[x/y]", because
                // the slash inside the brackets is not at depth zero.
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
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0))
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            // uid is skipped when xtraProperty already holds a Uid entry, which LoadFromXml
            // creates when the uid text fails to parse. The raw text then goes out through the
            // loop below instead, so the attribute is not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString((ushort)uid));
            }

            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0))
            {
                // Extra attributes are written in dictionary key order, each name passed through
                // Utils.FirstCharLower.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written with the same option, inside this element and before it is
            // closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now: once the reader moves onto an attribute it reports
            // false. Checking after the attribute loop would send an empty element into the child
            // loop.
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
                            // set; the regex is the same one WriteXml uses.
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
                        case "tDn":
                            // Assigns the field directly, bypassing the TDn setter, so a loaded
                            // object does not get the tDn dirty bit.
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        case "uid":
                            // ToUInt16 throws on text that is not an integer from 0 to 65535, such
                            // as "70000". The catch then stores the raw text as an extra property,
                            // and uid keeps its earlier value.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under an upper-first key.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Add in the default branch throws on a repeated unknown name, and this
                    // indexer assignment then keeps the later value. It also receives uid text
                    // that failed to parse.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children and no end tag. When MoveToNextAttribute returns
            // false the reader stays on its last attribute, and that is where the caller finds it.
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
                // list before its own attributes are loaded, and it receives the same handle.
                AciBase childObject = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(childObject);
                childObject.LoadFromXml(r, Acihandle);

            }
        }
        #endregion

        #region Полезные методы 
        public override string MakeRn()
        {
            StringBuilder sb = new StringBuilder();
            // For tDn "uni/tn-a/x" this gives "rsdestToVPortDef-[uni/tn-a/x]". A null tDn formats
            // as empty text, giving "rsdestToVPortDef-[]".
            sb.AppendFormat(@"rsdestToVPortDef-[{0}]", tDn);
            return sb.ToString();
        }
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
