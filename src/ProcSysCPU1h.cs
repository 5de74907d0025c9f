/*
 * Holds one record of idle, kernel and user statistics as a managed object. Each group has
 * average, last, max, min, spct, threshold, tr, trBase and total values, alongside a count, a
 * collection offset and three timestamp strings. LoadFromXml copies the element's attributes into
 * private fields and sends unknown or unparsable attributes to a side map. It then builds a child
 * object through ClassFactory for each nested element. WriteXml reverses this: it emits the fields
 * as attributes and then hands off to the children. The static metadata describes the same
 * attributes, and the fields change only through LoadFromXml because every public property has a
 * getter alone.
 */
namespace Calranex.Aci
{
    using System;
    using System.Xml;

    /// <summary>
    /// This class allows to copy the contents of an AciMo to the CLR managed object.
    /// </summary>
    public class ProcSysCPU1h : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default (zero for numbers, null for strings) and links no
        /// parent; the values stay that way until LoadFromXml runs.
        /// </summary>
        public ProcSysCPU1h()
        {
        }

        /// <summary>
        /// Links the new object to pMo in both directions: first its parent reference is set, then
        /// pMo lists it among its own managed objects. Passing null fails at the second call.
        /// </summary>
        public ProcSysCPU1h(ManagedObject pMo)
        {
            // The parent reference is in place before the object is handed to pMo, so pMo already
            // sees a linked child when AddManagedObject runs.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Allows the key properties of the Managed Object to be modified
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns the mask outright rather than OR-ing it in, so any bits dirtyMask0 held
            // before are replaced by FLD_MASK0.
            this.dirtyMask0 = FLD_MASK0;
        }

        #region Managed Object's Properties

        /// <summary>
        /// Gets the Handle's childAction.
        /// </summary> 
        protected internal string ChildAction
        {
            // Only derived types and the same assembly can read this. The value is loaded and
            // written back like the other attributes, but it has no entry in the Meta property
            // list below.
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml; it stays null when the attribute
        /// is absent.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Gets the  Count property.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                // Returns the value parsed by XmlConvert.ToUInt16, so it always lies between 0 and
                // 65535.
                return this.cnt;
            }
        }

        /// <summary>
        /// A cnt attribute above 65535, such as "70000", makes ToUInt16 throw. That value is then
        /// kept as text in the extra-property map, and this field stays at its previous value (0 on
        /// a fresh object).
        /// </summary>
        private ushort cnt;

        /// <summary>
        /// Gets the  IdleAvg property.
        /// </summary>
        public double IdleAvg
        {
            get
            {
                return this.idleAvg;
            }
        }

        /// <summary>
        /// Like the other double fields, this can hold NaN or infinity, since XmlConvert accepts
        /// "NaN", "INF" and "-INF".
        /// </summary>
        private double idleAvg;

        /// <summary>
        /// Gets the  IdleLast property.
        /// </summary>
        public double IdleLast
        {
            get
            {
                return this.idleLast;
            }
        }

        private double idleLast;

        /// <summary>
        /// Gets the  IdleMax property.
        /// </summary>
        public double IdleMax
        {
            get
            {
                return this.idleMax;
            }
        }

        private double idleMax;

        /// <summary>
        /// Gets the  IdleMin property.
        /// </summary>
        public double IdleMin
        {
            get
            {
                return this.idleMin;
            }
        }

        private double idleMin;

        /// <summary>
        /// Gets the  IdleSpct property.
        /// </summary>
        public ushort IdleSpct
        {
            get
            {
                return this.idleSpct;
            }
        }

        /// <summary>
        /// The three spct fields are ushort, so the same 0 to 65535 parsing limit as cnt applies to
        /// each of them.
        /// </summary>
        private ushort idleSpct;

        /// <summary>
        /// Gets the  IdleThr property.
        /// </summary>
        public string IdleThr
        {
            get
            {
                return this.idleThr;
            }
        }

        /// <summary>
        /// The three threshold fields keep the attribute text exactly as received. No check against
        /// the allowed names in the metadata happens during loading.
        /// </summary>
        private string idleThr;

        /// <summary>
        /// Gets the  IdleTr property.
        /// </summary>
        public double IdleTr
        {
            get
            {
                return this.idleTr;
            }
        }

        private double idleTr;

        /// <summary>
        /// Gets the  IdleTrBase property.
        /// </summary>
        public double IdleTrBase
        {
            get
            {
                return this.idleTrBase;
            }
        }

        private double idleTrBase;

        /// <summary>
        /// Gets the  IdleTtl property.
        /// </summary>
        public double IdleTtl
        {
            get
            {
                return this.idleTtl;
            }
        }

        private double idleTtl;

        /// <summary>
        /// Gets the  KernelAvg property.
        /// </summary>
        public double KernelAvg
        {
            get
            {
                return this.kernelAvg;
            }
        }

        private double kernelAvg;

        /// <summary>
        /// Gets the  KernelLast property.
        /// </summary>
        public double KernelLast
        {
            get
            {
                return this.kernelLast;
            }
        }

        private double kernelLast;

        /// <summary>
        /// Gets the  KernelMax property.
        /// </summary>
        public double KernelMax
        {
            get
            {
                return this.kernelMax;
            }
        }

        private double kernelMax;

        /// <summary>
        /// Gets the  KernelMin property.
        /// </summary>
        public double KernelMin
        {
            get
            {
                return this.kernelMin;
            }
        }

        private double kernelMin;

        /// <summary>
        /// Gets the  KernelSpct property.
        /// </summary>
        public ushort KernelSpct
        {
            get
            {
                return this.kernelSpct;
            }
        }

        private ushort kernelSpct;

        /// <summary>
        /// Gets the  KernelThr property.
        /// </summary>
        public string KernelThr
        {
            get
            {
                return this.kernelThr;
            }
        }

        private string kernelThr;

        /// <summary>
        /// Gets the  KernelTr property.
        /// </summary>
        public double KernelTr
        {
            get
            {
                return this.kernelTr;
            }
        }

        private double kernelTr;

        /// <summary>
        /// Gets the  KernelTrBase property.
        /// </summary>
        public double KernelTrBase
        {
            get
            {
                return this.kernelTrBase;
            }
        }

        private double kernelTrBase;

        /// <summary>
        /// Gets the  KernelTtl property.
        /// </summary>
        public double KernelTtl
        {
            get
            {
                return this.kernelTtl;
            }
        }

        private double kernelTtl;

        /// <summary>
        /// Gets the  LastCollOffset property.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// The only uint field. It is parsed with XmlConvert.ToUInt32, so "4294967295" fits but
        /// "-1" or "4294967296" land in the extra-property map.
        /// </summary>
        private uint lastCollOffset;

        /// <summary>
        /// Gets the  ModTs property.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// Stored as raw text, not as a DateTime. Any string is accepted on load, and the timestamp
        /// pattern in ModTsMeta is not applied here.
        /// </summary>
        private string modTs;

        /// <summary>
        /// Gets the  RepIntvEnd property.
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        /// <summary>
        /// Kept as the raw attribute string, like repIntvStart; comparing or ordering the two needs
        /// parsing by the caller.
        /// </summary>
        private string repIntvEnd;

        /// <summary>
        /// Gets the  RepIntvStart property.
        /// </summary>
        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// Stays null unless the repIntvStart attribute was present when the object was loaded.
        /// </summary>
        private string repIntvStart;

        /// <summary>
        /// Gets the  UserAvg property.
        /// </summary>
        public double UserAvg
        {
            get
            {
                return this.userAvg;
            }
        }

        /// <summary>
        /// The user fields mirror the idle and kernel groups: the same nine names, the same types
        /// and the same parsing rules.
        /// </summary>
        private double userAvg;

        /// <summary>
        /// Gets the  UserLast property.
        /// </summary>
        public double UserLast
        {
            get
            {
                return this.userLast;
            }
        }

        private double userLast;

        /// <summary>
        /// Gets the  UserMax property.
        /// </summary>
        public double UserMax
        {
            get
            {
                return this.userMax;
            }
        }

        private double userMax;

        /// <summary>
        /// Gets the  UserMin property.
        /// </summary>
        public double UserMin
        {
            get
            {
                return this.userMin;
            }
        }

        private double userMin;

        /// <summary>
        /// Gets the  UserSpct property.
        /// </summary>
        public ushort UserSpct
        {
            get
            {
                return this.userSpct;
            }
        }

        private ushort userSpct;

        /// <summary>
        /// Gets the  UserThr property.
        /// </summary>
        public string UserThr
        {
            get
            {
                return this.userThr;
            }
        }

        private string userThr;

        /// <summary>
        /// Gets the  UserTr property.
        /// </summary>
        public double UserTr
        {
            get
            {
                return this.userTr;
            }
        }

        private double userTr;

        /// <summary>
        /// Gets the  UserTrBase property.
        /// </summary>
        public double UserTrBase
        {
            get
            {
                return this.userTrBase;
            }
        }

        private double userTrBase;

        /// <summary>
        /// Gets the  UserTtl property.
        /// </summary>
        public double UserTtl
        {
            get
            {
                return this.userTtl;
            }
        }

        private double userTtl;

        #endregion

        /// <summary>
        /// Used internally to add a child to the Managed Object.
        /// </summary>    
        public void AddChild(ManagedObject mo)
        {
            // Appends to the child collection that childWriteXml later walks, so objects added
            // here are written after this object's attributes.
            this.child.Add(mo);
        }

        /// <summary>
        /// Writes the contents of the Managed Object using the argument XMLWriter, with <procSysCPU1h />
        /// as the XML tag.
        /// </summary>
        /// <param name="w">
        /// A <see cref="XmlWriter"/>
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the fixed tag procSysCPU1h; the overload below lets a caller choose another
            // element name.
            this.WriteXml(w, "procSysCPU1h", option);
        }

        /// <summary>
        /// Writes the contents of the Managed Object using the argument XMLWriter, with localName
        /// as the XML tag.
        /// </summary>
        /// <param name="w">
        /// A <see cref="XmlWriter"/>
        /// </param>
        /// <param name="localName">
        /// A <see cref="System.String"/>
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, not even an empty element, and its
            // children are not visited either.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }

            // Every path that gets past the dirty check opens exactly one element, and the element
            // is closed at the end of the method.
            w.WriteStartElement(localName);

            // Each attribute is written only when option is All. For any other option that passes
            // the check above, the element carries no attributes and contains only what
            // childWriteXml writes.
            if ((option == WriteXmlOption.All))
            {
            // dn, rn and status are not declared in this class; they are fields of a base type,
            // read here alongside the local ones.
            w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option == WriteXmlOption.All))
            {
            // XmlConvert writes integers as plain invariant digits, so the text reads back with
            // the matching ToUInt16 in LoadFromXml.
            w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("dn", this.dn);
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("idleAvg", XmlConvert.ToString(this.idleAvg));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("idleLast", XmlConvert.ToString(this.idleLast));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("idleMax", XmlConvert.ToString(this.idleMax));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("idleMin", XmlConvert.ToString(this.idleMin));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("idleSpct", XmlConvert.ToString(this.idleSpct));
            }

            if ((option == WriteXmlOption.All))
            {
            // String fields go out unchanged; WriteAttributeString takes care of escaping
            // characters such as quotes and ampersands.
            w.WriteAttributeString("idleThr", this.idleThr);
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("idleTr", XmlConvert.ToString(this.idleTr));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("idleTrBase", XmlConvert.ToString(this.idleTrBase));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("idleTtl", XmlConvert.ToString(this.idleTtl));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("kernelAvg", XmlConvert.ToString(this.kernelAvg));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("kernelLast", XmlConvert.ToString(this.kernelLast));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("kernelMax", XmlConvert.ToString(this.kernelMax));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("kernelMin", XmlConvert.ToString(this.kernelMin));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("kernelSpct", XmlConvert.ToString(this.kernelSpct));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("kernelThr", this.kernelThr);
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("kernelTr", XmlConvert.ToString(this.kernelTr));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("kernelTrBase", XmlConvert.ToString(this.kernelTrBase));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("kernelTtl", XmlConvert.ToString(this.kernelTtl));
            }

            if ((option == WriteXmlOption.All))
            {
            // A uint can be written here that ToUInt32 reads back exactly, keeping this attribute
            // lossless across a write-and-load cycle.
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }

            if ((option == WriteXmlOption.All))
            {
            // The timestamps are written as the same strings that were loaded, with no
            // reformatting.
            w.WriteAttributeString("modTs", this.modTs);
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            if ((option == WriteXmlOption.All))
            {
            // When rn is empty but dn is set, the rn attribute is derived from dn. The regex
            // deletes everything up to and including the last '/' that is not inside square
            // brackets; the balancing group d counts open brackets. For dn "a/b/c" it writes "c".
            // For "x/y[p/q]" it writes "y[p/q]", because the '/' inside the brackets is skipped.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if ((option == WriteXmlOption.All))
            {
            // status is the one attribute that StatusMeta marks ReadWrite; the rest of this
            // element is metadata-marked read-only.
            w.WriteAttributeString("status", this.status);
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("userAvg", XmlConvert.ToString(this.userAvg));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("userLast", XmlConvert.ToString(this.userLast));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("userMax", XmlConvert.ToString(this.userMax));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("userMin", XmlConvert.ToString(this.userMin));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("userSpct", XmlConvert.ToString(this.userSpct));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("userThr", this.userThr);
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("userTr", XmlConvert.ToString(this.userTr));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("userTrBase", XmlConvert.ToString(this.userTrBase));
            }

            if ((option == WriteXmlOption.All))
            {
            w.WriteAttributeString("userTtl", XmlConvert.ToString(this.userTtl));
            }

            // Children are written inside this element after all its attributes. XmlWriter allows
            // no attributes after child content, so this order must stay.
            this.childWriteXml(w, option);
            // Closes the element opened above; skipping it would leave the writer's nesting
            // unbalanced for the caller.
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads the contents of the ManagedObject from the XmlReader argument.
        /// </summary>
        /// <param name="r">
        /// A <see cref="XmlReader"/>
        /// </param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement is only meaningful
            // while the reader sits on the element node. After MoveToNextAttribute it would report
            // false.
            Boolean _isEmpty = r.IsEmptyElement;
            // The same handle is passed down to each child's LoadFromXml below, so the whole
            // loaded subtree shares it.
            this.SetHandle(Acihandle);
            // Attributes are handled in document order. This matters for rn, whose derivation
            // reads dn as set so far.
            while (r.MoveToNextAttribute())
            {
                // The try wraps each attribute on its own, so one bad value does not stop the
                // remaining attributes from loading.
                try
                {
                // Names match exactly and case-sensitively. An attribute spelled with a different
                // case goes to the default branch.
                switch (r.Name)
                {
                case "childAction":
                // Plain strings are taken as-is, so they never throw and never reach the catch
                // below.
                this.childAction = r.Value;
                break;
                case "cnt":
                // A parse failure leaves this field unchanged. For example, "abc" raises
                // FormatException and "70000" raises OverflowException, and both are caught below.
                this.cnt = XmlConvert.ToUInt16(r.Value);
                break;
                case "dn":
                // dn must appear before rn in the attributes for rn's derivation to see it;
                // WriteXml emits dn first.
                this.dn = r.Value;
                break;
                case "idleAvg":
                this.idleAvg = XmlConvert.ToDouble(r.Value);
                break;
                case "idleLast":
                this.idleLast = XmlConvert.ToDouble(r.Value);
                break;
                case "idleMax":
                this.idleMax = XmlConvert.ToDouble(r.Value);
                break;
                case "idleMin":
                this.idleMin = XmlConvert.ToDouble(r.Value);
                break;
                case "idleSpct":
                this.idleSpct = XmlConvert.ToUInt16(r.Value);
                break;
                case "idleThr":
                // Threshold text is not validated here; any value, including an empty string, is
                // stored.
                this.idleThr = r.Value;
                break;
                case "idleTr":
                this.idleTr = XmlConvert.ToDouble(r.Value);
                break;
                case "idleTrBase":
                this.idleTrBase = XmlConvert.ToDouble(r.Value);
                break;
                case "idleTtl":
                this.idleTtl = XmlConvert.ToDouble(r.Value);
                break;
                case "kernelAvg":
                this.kernelAvg = XmlConvert.ToDouble(r.Value);
                break;
                case "kernelLast":
                this.kernelLast = XmlConvert.ToDouble(r.Value);
                break;
                case "kernelMax":
                this.kernelMax = XmlConvert.ToDouble(r.Value);
                break;
                case "kernelMin":
                this.kernelMin = XmlConvert.ToDouble(r.Value);
                break;
                case "kernelSpct":
                this.kernelSpct = XmlConvert.ToUInt16(r.Value);
                break;
                case "kernelThr":
                this.kernelThr = r.Value;
                break;
                case "kernelTr":
                this.kernelTr = XmlConvert.ToDouble(r.Value);
                break;
                case "kernelTrBase":
                this.kernelTrBase = XmlConvert.ToDouble(r.Value);
                break;
                case "kernelTtl":
                this.kernelTtl = XmlConvert.ToDouble(r.Value);
                break;
                case "lastCollOffset":
                // Only the uint range is accepted; anything outside it goes to the catch.
                this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                break;
                case "modTs":
                this.modTs = r.Value;
                break;
                case "repIntvEnd":
                this.repIntvEnd = r.Value;
                break;
                case "repIntvStart":
                this.repIntvStart = r.Value;
                break;
                case "rn":
                // An empty rn attribute is replaced by the tail of dn, using the same regex as
                // WriteXml. For example, dn "a/b/c" gives rn "c". If dn has not been read yet, rn
                // keeps the empty value as given.
                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
                case "status":
                // Stored without checking it against the created, modified and deleted pattern in
                // StatusMeta.
                this.status = r.Value;
                break;
                case "userAvg":
                this.userAvg = XmlConvert.ToDouble(r.Value);
                break;
                case "userLast":
                this.userLast = XmlConvert.ToDouble(r.Value);
                break;
                case "userMax":
                this.userMax = XmlConvert.ToDouble(r.Value);
                break;
                case "userMin":
                this.userMin = XmlConvert.ToDouble(r.Value);
                break;
                case "userSpct":
                this.userSpct = XmlConvert.ToUInt16(r.Value);
                break;
                case "userThr":
                this.userThr = r.Value;
                break;
                case "userTr":
                this.userTr = XmlConvert.ToDouble(r.Value);
                break;
                case "userTrBase":
                this.userTrBase = XmlConvert.ToDouble(r.Value);
                break;
                case "userTtl":
                this.userTtl = XmlConvert.ToDouble(r.Value);
                break;
                default:
                // Unrecognised attributes are kept under the name from Utils.FirstCharUpper.
                // WriteXml here does not write them back.
                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
                }
                }
                catch
                {
                // Catches any failure from the try, whether a number that does not parse or an Add
                // that throws. It stores the raw text with the indexer, which overwrites any
                // earlier entry under the same key instead of failing.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's next node.
            if (_isEmpty)
            {
                return;
            }

            // Read moves from the last attribute to the first content node. If the input ends, the
            // loop simply stops.
            while (r.Read())
            {
                // Each child's own LoadFromXml consumes its subtree and its end tag, so the first
                // end element seen at this level belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace, comments and other non-element nodes are skipped without being
                // stored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element's tag name alone decides which class is created; the result is held
                // through the AciBase base type.
                AciBase _MoClassName = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads. If its load throws, the partly loaded child
                // is already in the list. The recursive load leaves the reader past the child's
                // subtree, so the next Read continues with its sibling.
                child.Add(_MoClassName);
                (_MoClassName).LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the distinguished name of the parent Managed Object.
        /// </summary>
        public string MakePDn()
        {
            // string.Format with no arguments returns the text unchanged, so the parent path is
            // the same constant for every instance, whatever dn holds.
            return string.Format(@"sys/procsys");
        }
        #region Access Privileges, Properties, Naming, and Classes
        /// <summary>
        /// Has the same two names as the privilege list passed to Meta below but is a separate
        /// array, so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ops" };

        /// <summary>
        ///  Property metadata for the Cnt field.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the Dn field.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the IdleAvg field.
        /// </summary>
        public static readonly AciPropertyMeta IdleAvgMeta = new AciPropertyMeta("IdleAvg", "idleAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the IdleLast field.
        /// </summary>
        public static readonly AciPropertyMeta IdleLastMeta = new AciPropertyMeta("IdleLast", "idleLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the IdleMax field.
        /// </summary>
        public static readonly AciPropertyMeta IdleMaxMeta = new AciPropertyMeta("IdleMax", "idleMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the IdleMin field.
        /// </summary>
        public static readonly AciPropertyMeta IdleMinMeta = new AciPropertyMeta("IdleMin", "idleMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the IdleSpct field.
        /// </summary>
        public static readonly AciPropertyMeta IdleSpctMeta = new AciPropertyMeta("IdleSpct", "idleSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the IdleThr field.
        /// </summary>
        public static readonly AciPropertyMeta IdleThrMeta = new AciPropertyMeta("IdleThr", "idleThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the IdleTr field.
        /// </summary>
        public static readonly AciPropertyMeta IdleTrMeta = new AciPropertyMeta("IdleTr", "idleTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the IdleTrBase field.
        /// </summary>
        public static readonly AciPropertyMeta IdleTrBaseMeta = new AciPropertyMeta("IdleTrBase", "idleTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the IdleTtl field.
        /// </summary>
        public static readonly AciPropertyMeta IdleTtlMeta = new AciPropertyMeta("IdleTtl", "idleTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the KernelAvg field.
        /// </summary>
        public static readonly AciPropertyMeta KernelAvgMeta = new AciPropertyMeta("KernelAvg", "kernelAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the KernelLast field.
        /// </summary>
        public static readonly AciPropertyMeta KernelLastMeta = new AciPropertyMeta("KernelLast", "kernelLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the KernelMax field.
        /// </summary>
        public static readonly AciPropertyMeta KernelMaxMeta = new AciPropertyMeta("KernelMax", "kernelMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the KernelMin field.
        /// </summary>
        public static readonly AciPropertyMeta KernelMinMeta = new AciPropertyMeta("KernelMin", "kernelMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the KernelSpct field.
        /// </summary>
        public static readonly AciPropertyMeta KernelSpctMeta = new AciPropertyMeta("KernelSpct", "kernelSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the KernelThr field.
        /// </summary>
        public static readonly AciPropertyMeta KernelThrMeta = new AciPropertyMeta("KernelThr", "kernelThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the KernelTr field.
        /// </summary>
        public static readonly AciPropertyMeta KernelTrMeta = new AciPropertyMeta("KernelTr", "kernelTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the KernelTrBase field.
        /// </summary>
        public static readonly AciPropertyMeta KernelTrBaseMeta = new AciPropertyMeta("KernelTrBase", "kernelTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the KernelTtl field.
        /// </summary>
        public static readonly AciPropertyMeta KernelTtlMeta = new AciPropertyMeta("KernelTtl", "kernelTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the LastCollOffset field.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the ModTs field.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the RepIntvEnd field.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the RepIntvStart field.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the Rn field.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the Status field.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the UserAvg field.
        /// </summary>
        public static readonly AciPropertyMeta UserAvgMeta = new AciPropertyMeta("UserAvg", "userAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the UserLast field.
        /// </summary>
        public static readonly AciPropertyMeta UserLastMeta = new AciPropertyMeta("UserLast", "userLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the UserMax field.
        /// </summary>
        public static readonly AciPropertyMeta UserMaxMeta = new AciPropertyMeta("UserMax", "userMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the UserMin field.
        /// </summary>
        public static readonly AciPropertyMeta UserMinMeta = new AciPropertyMeta("UserMin", "userMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the UserSpct field.
        /// </summary>
        public static readonly AciPropertyMeta UserSpctMeta = new AciPropertyMeta("UserSpct", "userSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the UserThr field.
        /// </summary>
        public static readonly AciPropertyMeta UserThrMeta = new AciPropertyMeta("UserThr", "userThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the UserTr field.
        /// </summary>
        public static readonly AciPropertyMeta UserTrMeta = new AciPropertyMeta("UserTr", "userTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the UserTrBase field.
        /// </summary>
        public static readonly AciPropertyMeta UserTrBaseMeta = new AciPropertyMeta("UserTrBase", "userTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        ///  Property metadata for the UserTtl field.
        /// </summary>
        public static readonly AciPropertyMeta UserTtlMeta = new AciPropertyMeta("UserTtl", "userTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Lists 35 property entries in the same order WriteXml emits attributes. childAction is
        /// left out. Of these entries, only StatusMeta is ReadWrite; the class itself is marked
        /// OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysCPU1h", "procSysCPU1h", "CDprocSysCPU1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "ops" }, new AciPropertyMeta[] { CntMeta, DnMeta, IdleAvgMeta, IdleLastMeta, IdleMaxMeta, IdleMinMeta, IdleSpctMeta, IdleThrMeta, IdleTrMeta, IdleTrBaseMeta, IdleTtlMeta, KernelAvgMeta, KernelLastMeta, KernelMaxMeta, KernelMinMeta, KernelSpctMeta, KernelThrMeta, KernelTrMeta, KernelTrBaseMeta, KernelTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UserAvgMeta, UserLastMeta, UserMaxMeta, UserMinMeta, UserSpctMeta, UserThrMeta, UserTrMeta, UserTrBaseMeta, UserTtlMeta });
        #endregion

        /// <summary>
        /// Bit mask applied when the Managed Object is marked dirty.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15U;

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
    }
}
