using System.Linq;

// 'ProcMem15min' is a class of the Calranex ACI SDK.
// This documentation has been automatically generated from the Calranex ACI software (Rev.1.0(2j)).
namespace Calranex.Aci {
    /// <summary>
    /// Read-only 15-minute memory statistics record, filled from controller XML. Its Meta lists no
    /// child classes.
    /// </summary>
    public class ProcMem15min : ManagedObject {
        // local field
        private string childAction;
        /// <summary>
        /// cnt is a UInt16, so a value in the XML above 65535 fails to parse and is kept only as an
        /// extra property.
        /// </summary>
        private System.UInt16 cnt;
        private System.UInt64 currentAvg;
        private System.UInt64 currentLast;
        private System.UInt64 currentMax;
        private System.UInt64 currentMin;
        private System.UInt16 currentSpct;
        private string currentThr;
        /// <summary>
        /// currentTr and currentTtl are signed (Int64) while the other current values are unsigned,
        /// so only these two can load a negative value.
        /// </summary>
        private System.Int64 currentTr;
        private System.UInt64 currentTrBase;
        private System.Int64 currentTtl;
        private System.UInt32 lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Same value as in ProcEntry: 127 &gt;&gt; 3 = 15, setting the four low dirty bits.
        /// </summary>
        private const uint FLD_MASK0 = (uint)System.SByte.MaxValue >> 3;


        //// getter and setter

        // (en) 'ChildAction' is a property of class 'ProcMem15min' to acclesse private field 'childAction'.
        // (ja) 'ChildAction'は、クラス'ProcMem15min'のプロパティ
        //      private な 'childAction' をアクセスする。
        //
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }


        // (en) 'Cnt' is a property of class 'ProcMem15min' to acclesse private field 'cnt'.
        // (ja) 'Cnt'は、クラス'ProcMem15min'のプロパティ
        //      private な 'cnt' をアクセスする。
        //
        public System.UInt16 Cnt {
            get {
                return cnt;
            }
        }


        // (en) 'CurrentAvg' is a property of class 'ProcMem15min' to acclesse private field 'currentAvg'.
        // (ja) 'CurrentAvg'は、クラス'ProcMem15min'のプロパティ
        //      private な 'currentAvg' をアクセスする。
        //
        public System.UInt64 CurrentAvg {
            get {
                return currentAvg;
            }
        }


        // (en) 'CurrentLast' is a property of class 'ProcMem15min' to acclesse private field 'currentLast'.
        // (ja) 'CurrentLast'は、クラス'ProcMem15min'のプロパティ
        //      private な 'currentLast' をアクセスする。
        //
        public System.UInt64 CurrentLast {
            get {
                return currentLast;
            }
        }


        // (en) 'CurrentMax' is a property of class 'ProcMem15min' to acclesse private field 'currentMax'.
        // (ja) 'CurrentMax'は、クラス'ProcMem15min'のプロパティ
        //      private な 'currentMax' をアクセスする。
        //
        public System.UInt64 CurrentMax {
            get {
                return currentMax;
            }
        }


        // (en) 'CurrentMin' is a property of class 'ProcMem15min' to acclesse private field 'currentMin'.
        // (ja) 'CurrentMin'は、クラス'ProcMem15min'のプロパティ
        //      private な 'currentMin' をアクセスする。
        //
        public System.UInt64 CurrentMin {
            get {
                return currentMin;
            }
        }


        // (en) 'CurrentSpct' is a property of class 'ProcMem15min' to acclesse private field 'currentSpct'.
        // (ja) 'CurrentSpct'は、クラス'ProcMem15min'のプロパティ
        //      private な 'currentSpct' をアクセスする。
        //
        public System.UInt16 CurrentSpct {
            get {
                return currentSpct;
            }
        }


        // (en) 'CurrentThr' is a property of class 'ProcMem15min' to acclesse private field 'currentThr'.
        // (ja) 'CurrentThr'は、クラス'ProcMem15min'のプロパティ
        //      private な 'currentThr' をアクセスする。
        //
        public string CurrentThr {
            get {
                return currentThr;
            }
        }


        // (en) 'CurrentTr' is a property of class 'ProcMem15min' to acclesse private field 'currentTr'.
        // (ja) 'CurrentTr'は、クラス'ProcMem15min'のプロパティ
        //      private な 'currentTr' をアクセスする。
        //
        public System.Int64 CurrentTr {
            get {
                return currentTr;
            }
        }


        // (en) 'CurrentTrBase' is a property of class 'ProcMem15min' to acclesse private field 'currentTrBase'.
        // (ja) 'CurrentTrBase'は、クラス'ProcMem15min'のプロパティ
        //      private な 'currentTrBase' をアクセスする。
        //
        public System.UInt64 CurrentTrBase {
            get {
                return currentTrBase;
            }
        }


        // (en) 'CurrentTtl' is a property of class 'ProcMem15min' to acclesse private field 'currentTtl'.
        // (ja) 'CurrentTtl'は、クラス'ProcMem15min'のプロパティ
        //      private な 'currentTtl' をアクセスする。
        //
        public System.Int64 CurrentTtl {
            get {
                return currentTtl;
            }
        }


        // (en) 'LastCollOffset' is a property of class 'ProcMem15min' to acclesse private field 'lastCollOffset'.
        // (ja) 'LastCollOffset'は、クラス'ProcMem15min'のプロパティ
        //      private な 'lastCollOffset' をアクセスする。
        //
        public System.UInt32 LastCollOffset {
            get {
                return lastCollOffset;
            }
        }


        // (en) 'ModTs' is a property of class 'ProcMem15min' to acclesse private field 'modTs'.
        // (ja) 'ModTs'は、クラス'ProcMem15min'のプロパティ
        //      private な 'modTs' をアクセスする。
        //
        public string ModTs {
            get {
                return modTs;
            }
        }


        // (en) 'RepIntvEnd' is a property of class 'ProcMem15min' to acclesse private field 'repIntvEnd'.
        // (ja) 'RepIntvEnd'は、クラス'ProcMem15min'のプロパティ
        //      private な 'repIntvEnd' をアクセスする。
        //
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }


        // (en) 'RepIntvStart' is a property of class 'ProcMem15min' to acclesse private field 'repIntvStart'.
        // (ja) 'RepIntvStart'は、クラス'ProcMem15min'のプロパティ
        //      private な 'repIntvStart' をアクセスする。
        //
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }

        // mark dirty flags to all field
        public override void MarkDirty() {
            // Setting all bits in FLD_MASK0 (value 15) makes IsDirty true, so a Dirty-option write
            // will emit the element.
            dirtyMask0 = FLD_MASK0;
        }

        public ProcMem15min() {
        }

        // Creates a new instance of the 'ProcMem15min' class with be associated with ManagedObject class
        public ProcMem15min(ManagedObject pMo) {
            // The parent link is set first, then the object is added to the parent's children.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        //'AddChild' function is an interface to add the child of class 'ProcMem15min'.
        public void AddChild(ManagedObject mo) {
            // Appends with no duplicate check.
            child.Add(mo);
        }


        /// <summary>
        /// Only "admin" is listed here, unlike ProcEntry, which also allows "ops". This matches the
        /// list given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
        };

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta("CurrentLast", "currentLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// currentThr is a comma-separated list of up to 58 threshold names from the set in this
        /// pattern (57 names with a trailing comma, then one last name), for example
        /// "avgMajor,maxCrit". An empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta("CurrentTrBase", "currentTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta("CurrentTtl", "currentTtl", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Besides the timestamp form, modTs may hold the named values listed after the pattern.
        /// repIntvStart and repIntvEnd use the same pattern with no named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The third argument is the literal "CDprocMem15min" rather than an rn template with
        /// slots. The empty list means this class declares no child classes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcMem15min", "procMem15min", "CDprocMem15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
            "admin",
        }, new AciPropertyMeta[] { CntMeta, CurrentAvgMeta, CurrentLastMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, CurrentTrBaseMeta, CurrentTtlMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });


        ////
        // Methods for constructing the XML structure of managed object 'ProcMem15min'
        //
        //   The constructed XML can be acquired to use WriteXml .
        // For details on how to use each method, please refer to the comments in each method.
        ////


        // Build a XML-node from instance of class 'ProcMem15min'
        // type is 'procMem15min'
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Delegates with the fixed element name "procMem15min", which is the XML name given in
            // Meta.
            WriteXml(w, "procMem15min", option);
        }

        // Build a XML-node from instance of class 'ProcMem15min'
        // with local-name passed on startting/ending element of the xml 
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option, a clean object writes nothing, and neither do its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            // Attributes follow only under the All option. Under Dirty the element is written bare
            // and only its children carry content.
            w.WriteStartElement(localName);
            // write attribute name and value of property 'childAction'
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            // write attribute name and value of property 'cnt'
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            // write attribute name and value of property 'currentAvg'
            if (option == WriteXmlOption.All) w.WriteAttributeString("currentAvg", System.Xml.XmlConvert.ToString(currentAvg));
            // write attribute name and value of property 'currentLast'
            if (option == WriteXmlOption.All) w.WriteAttributeString("currentLast", System.Xml.XmlConvert.ToString(currentLast));
            // write attribute name and value of property 'currentMax'
            if (option == WriteXmlOption.All) w.WriteAttributeString("currentMax", System.Xml.XmlConvert.ToString(currentMax));
            // write attribute name and value of property 'currentMin'
            if (option == WriteXmlOption.All) w.WriteAttributeString("currentMin", System.Xml.XmlConvert.ToString(currentMin));
            // write attribute name and value of property 'currentSpct'
            if (option == WriteXmlOption.All) w.WriteAttributeString("currentSpct", System.Xml.XmlConvert.ToString(currentSpct));
            // write attribute name and value of property 'currentThr'
            if (option == WriteXmlOption.All) w.WriteAttributeString("currentThr", currentThr);
            // write attribute name and value of property 'currentTr'
            if (option == WriteXmlOption.All) w.WriteAttributeString("currentTr", System.Xml.XmlConvert.ToString(currentTr));
            // write attribute name and value of property 'currentTrBase'
            if (option == WriteXmlOption.All) w.WriteAttributeString("currentTrBase", System.Xml.XmlConvert.ToString(currentTrBase));
            // write attribute name and value of property 'currentTtl'
            if (option == WriteXmlOption.All) w.WriteAttributeString("currentTtl", System.Xml.XmlConvert.ToString(currentTtl));
            // write attribute name and value of property 'dn'
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            // write attribute name and value of property 'lastCollOffset'
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            // write attribute name and value of property 'modTs'
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            // write attribute name and value of property 'repIntvEnd'
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            // write attribute name and value of property 'repIntvStart'
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            // write attribute name and value of property 'rn'
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // write attribute name and value of property 'status'
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

            // Children must be written before the element is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // Load data from XmlReader
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // This is captured before attribute navigation, because on an attribute node
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are processed in document order, so the rn fallback sees only a dn that
            // appeared earlier in the element.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // ToUInt16 throws on a negative number, non-numeric text, or anything
                            // above 65535. The catch below then keeps the raw text as an extra
                            // property, and cnt is left unchanged.
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "currentAvg":
                            currentAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currentLast":
                            currentLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currentMax":
                            currentMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currentMin":
                            currentMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currentSpct":
                            currentSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "currentThr":
                            currentThr = r.Value;
                            break;
                        case "currentTr":
                            // A signed parse, so "-5" loads as -5 here, while the same text fails
                            // for the unsigned fields.
                            currentTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "currentTrBase":
                            currentTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currentTtl":
                            currentTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn is derived from the text after the last slash in dn, if
                            // dn was read already.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept with their first letter upper-cased
                            // instead of being dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // A value that fails to parse is stored as text so loading continues with the
                    // next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag to wait for, so returning here stops the loop
            // from reading the parent's nodes.
            if (isEmptyElement) return;
            // The first end tag reached is this element's own, because nested children consume
            // their own end tags inside their LoadFromXml calls.
            while (r.Read()) {
                switch (r.NodeType) {
                    case System.Xml.XmlNodeType.EndElement:
                        return;
                    case System.Xml.XmlNodeType.Element: {
                            // The child's class is chosen by element name. It joins the child list
                            // before loading, so list order follows document order.
                            AciBase mo = ClassFactory.CreateObject(r.Name);
                            child.Add(mo);
                            mo.LoadFromXml(r, Acihandle);
                        }
                        break;
                }
            }
        }


        ////
        // Methods to calculate Rn and Dn
        // The parameters required to calculate Rn and Dn are different for each ManagedObject.
        // Therefore, the calculation method is different for each ManagedObject.
        // In the method, please refer to the information below.
        ////


        // making Parent Distinguished Name. 
        public string MakePDn() {
            // This returns the literal text "None" in every case. The class has no MakeRn override
            // of its own.
            return string.Format("None");
        }
    }
    // End of class 'ProcMem15min'
}
