/*
 * Holds one read-only set of byte counter statistics and report-interval timestamps, and moves it
 * to and from XML. LoadFromXml fills the private fields from element attributes and sends unknown
 * or unparsable attributes to xtraProperty. It then builds each nested element through
 * ClassFactory and loads it into the child list. WriteXml runs the other way: it emits the fields
 * as attributes only under WriteXmlOption.All, then hands nested objects to childWriteXml. The
 * static AciPropertyMeta entries describe each attribute, and Meta gathers them with the element
 * name and access rules.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// Every value-carrying property has only a getter, and the fields change only inside
    /// LoadFromXml, so an instance from either constructor keeps default values until it is loaded.
    /// </summary>
    public class OpflexIDEpTxBytes5min : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default and attaches no parent; use the other constructor when
        /// the object must appear in a parent's collection.
        /// </summary>
        public OpflexIDEpTxBytes5min()
        {
        }

        /// <summary>
        /// Links the new object both ways: it records pMo as its parent and is added to pMo's own
        /// collection. A null pMo throws no later than the AddManagedObject call.
        /// </summary>
        public OpflexIDEpTxBytes5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        public override void MarkDirty()
        {
            // Assigns rather than ORs, so dirtyMask0 ends up exactly 0xf and any other bits it
            // held are cleared.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// 0xf sets the four low bits; MarkDirty copies this value whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Each field below is set only by LoadFromXml from the attribute of the same name and is
        /// read back by its getter and by WriteXml; numeric fields use the XmlConvert parser that
        /// matches their type.
        /// </summary>
        private ulong bytesAvg;

        private ulong bytesBase;

        private ulong bytesCum;

        private ulong bytesLast;

        private ulong bytesMax;

        private ulong bytesMin;

        private ulong bytesPer;

        /// <summary>
        /// The only fractional value here; XmlConvert writes and reads special values such as INF
        /// and NaN, so they survive a write and reload.
        /// </summary>
        private double bytesRate;

        /// <summary>
        /// A ushort: an attribute above 65535, such as 70000, overflows ToUInt16, leaves this field
        /// unchanged and lands in xtraProperty as BytesSpct.
        /// </summary>
        private ushort bytesSpct;

        /// <summary>
        /// Kept as the raw attribute text; loading does not check it against the pattern in
        /// BytesThrMeta.
        /// </summary>
        private string bytesThr;

        /// <summary>
        /// The one signed 64-bit counter, parsed with ToInt64, so text such as -5 loads here while
        /// the same text would fail for the ulong fields.
        /// </summary>
        private long bytesTr;

        private ulong bytesTrBase;

        /// <summary>
        /// Loaded and written like the other strings, but exposed only through a protected internal
        /// getter and absent from Meta's property list.
        /// </summary>
        private string childAction;

        /// <summary>
        /// A ushort like bytesSpct, with the same 65535 ceiling on load.
        /// </summary>
        private ushort cnt;

        private uint lastCollOffset;

        private string modTs;

        private string repIntvEnd;

        private string repIntvStart;

        /// <summary>
        /// The same single privilege that Meta receives.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {  "admin"  } ;

        /// <summary>
        /// Each property meta pairs the public property name with the XML attribute name used by
        /// WriteXml and LoadFromXml, records the CLR type of its field and marks it ReadOnly;
        /// StatusMeta is the only ReadWrite entry.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta ( "BytesAvg" , "bytesAvg" , typeof(ulong) , _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly ,  default(uint? )  ,  default(uint? )  , null, new string[] {}, new string[] { "0-4294967295"  } );

        public ulong BytesAvg
        {
            get
            {
                return this.bytesAvg;
            }
        }
        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta ( "BytesBase" , "bytesBase" , typeof(ulong) , _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly ,  default(uint? )  ,  default(uint? )  , null, new string[] {}, new string[] { "0-4294967295"  } );

        public ulong BytesBase
        {
            get
            {
                return this.bytesBase;
            }
        }
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta ( "BytesCum" , "bytesCum" , typeof(ulong) , _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly ,  default(uint? )  ,  default(uint? )  , null, new string[] {}, new string[] { "0-4294967295"  } );

        public ulong BytesCum
        {
            get
            {
                return this.bytesCum;
            }
        }
        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta ( "BytesLast" , "bytesLast" , typeof(ulong) , _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly ,  default(uint? )  ,  default(uint? )  , null, new string[] {}, new string[] { "0-4294967295"  } );

        public ulong BytesLast
        {
            get
            {
                return this.bytesLast;
            }
        }
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta ( "BytesMax" , "bytesMax" , typeof(ulong) , _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly ,  default(uint? )  ,  default(uint? )  , null, new string[] {}, new string[] { "0-4294967295"  } );

        public ulong BytesMax
        {
            get
            {
                return this.bytesMax;
            }
        }
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta ( "BytesMin" , "bytesMin" , typeof(ulong) , _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly ,  default(uint? )  ,  default(uint? )  , null, new string[] {}, new string[] { "0-4294967295"  } );

        public ulong BytesMin
        {
            get
            {
                return this.bytesMin;
            }
        }
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta ( "BytesPer" , "bytesPer" , typeof(ulong) , _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly ,  default(uint? )  ,  default(uint? )  , null, new string[] {}, new string[] { "0-4294967295"  } );

        public ulong BytesPer
        {
            get
            {
                return this.bytesPer;
            }
        }
        /// <summary>
        /// Declared with typeof(double) to match the field, yet it carries the same single range
        /// string as the integer properties.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta ( "BytesRate" , "bytesRate" , typeof(double) , _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly ,  default(uint? )  ,  default(uint? )  , null, new string[] {}, new string[] { "0-4294967295"  } );

        public double BytesRate
        {
            get
            {
                return this.bytesRate;
            }
        }
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta ( "BytesSpct" , "bytesSpct" , typeof(ushort) , _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly ,  default(uint? )  ,  default(uint? )  , null, new string[] {}, new string[] { "0-4294967295"  } );

        public ushort BytesSpct
        {
            get
            {
                return this.bytesSpct;
            }
        }

        /// <summary>
        /// The string in the slot the numeric metas leave null is a regular expression: up to 57
        /// comma-terminated names from a fixed set, then at most one more. So an empty value, a
        /// single name, or a list such as cumulativeWarn,maxLow all fit, up to 58 names.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta ( "BytesThr" , "bytesThr" , typeof(string) , _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly ,  default(uint? )  ,  default(uint? )  , "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}" , new string[] {}, new string[] { "0-4294967295"  } );

        public string BytesThr
        {
            get
            {
                return this.bytesThr;
            }
        }
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta ( "BytesTr" , "bytesTr" , typeof(long) , _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly ,  default(uint? )  ,  default(uint? )  , null, new string[] {}, new string[] { "0-4294967295"  } );

        public long BytesTr
        {
            get
            {
                return this.bytesTr;
            }
        }
        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta ( "BytesTrBase" , "bytesTrBase" , typeof(ulong) , _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly ,  default(uint? )  ,  default(uint? )  , null, new string[] {}, new string[] { "0-4294967295"  } );

        public ulong BytesTrBase
        {
            get
            {
                return this.bytesTrBase;
            }
        }

        /// <summary>
        /// Not public, unlike the other getters; it is still written as an attribute by WriteXml.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta ( "Cnt" , "cnt" , typeof(ushort) , _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly ,  default(uint? )  ,  default(uint? )  , null, new string[] {}, new string[] { "0-4294967295"  } );

        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }
        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass 0 and 256 in the two arguments the others
        /// leave as null uint?.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ( "Dn" , "dn" , typeof(string) , _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly , (uint)0 , (uint)256 , null, new string[] {}, new string[] { "0-4294967295"  } );

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta ( "LastCollOffset" , "lastCollOffset" , typeof(uint) , _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly ,  default(uint? )  ,  default(uint? )  , null, new string[] {}, new string[] { "0-4294967295"  } );

        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// The pattern wants a four-digit year, month 01 to 12, day 00 to 31, a T, a 24-hour time,
        /// optional three-digit milliseconds and an optional offset that only allows a plus sign.
        /// Unlike the report-interval metas, it also lists defaultValue and never as accepted
        /// constants.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ( "ModTs" , "modTs" , typeof(string) , _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly ,  default(uint? )  ,  default(uint? )  , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?" , new string[] { "defaultValue" , "never" } , new string[] { "0-4294967295"  } );

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// An empty constants array, so only the timestamp pattern applies here and in
        /// RepIntvStartMeta.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta ( "RepIntvEnd" , "repIntvEnd" , typeof(string) , _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly ,  default(uint? )  ,  default(uint? )  , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?" , new string[] {  } , new string[] { "0-4294967295"  } );

        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta ( "RepIntvStart" , "repIntvStart" , typeof(string) , _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly ,  default(uint? )  ,  default(uint? )  , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?" , new string[] {  } , new string[] { "0-4294967295"  } );

        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ( "Rn" , "rn" , typeof(string) , _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly , (uint)0 , (uint)256 , null, new string[] {}, new string[] { "0-4294967295"  } );

        /// <summary>
        /// The only ReadWrite meta; its pattern allows up to three of created, modified and deleted
        /// joined by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ( "Status" , "status" , typeof(string) , _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite ,  default(uint? )  ,  default(uint? )  , "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}" , new string[] {}, new string[] { "0-4294967295"  } );

        /// <summary>
        /// Lists 20 property metas in attribute order, with no entry for ChildAction. The lowercase
        /// second name matches the element name that the one-argument WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ( "OpflexIDEpTxBytes5min", "opflexIDEpTxBytes5min", "CDopflexIDEpTxBytes5min" , _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin"}, new AciPropertyMeta[] { BytesAvgMeta , BytesBaseMeta , BytesCumMeta , BytesLastMeta , BytesMaxMeta , BytesMinMeta , BytesPerMeta , BytesRateMeta , BytesSpctMeta , BytesThrMeta , BytesTrMeta , BytesTrBaseMeta , CntMeta , DnMeta , LastCollOffsetMeta , ModTsMeta , RepIntvEndMeta , RepIntvStartMeta , RnMeta , StatusMeta }
		);

        /// <summary>
        /// Casts into the shared child list that LoadFromXml also fills; a ManagedObject that is
        /// not an AciBase makes the cast throw.
        /// </summary>
        public void AddChild( ManagedObject mo ) 
        {
            this.child.Add( (AciBase)mo );
        }


        public override void WriteXml ( XmlWriter w , WriteXmlOption option = WriteXmlOption.All ) 
        {
            // Supplies the default element name, which matches Meta's lowercase class name.
            WriteXml( w , "opflexIDEpTxBytes5min" , option );
        }

        public override void WriteXml ( XmlWriter w , string localName , WriteXmlOption option = WriteXmlOption.All )
        {
            // Under Dirty, an object that is not dirty writes nothing, not even an empty element,
            // so its children are skipped as well.
            if( option == WriteXmlOption.Dirty && !this.IsDirty() )
            {
                return;
            }
            // Under Dirty, a dirty object still gets its element and its children but none of the
            // attributes below, because each one is guarded by All; any other option value behaves
            // the same way.
            w.WriteStartElement( localName );
            if( option == WriteXmlOption.All )
            {
                // Numbers go through XmlConvert, so the output does not depend on culture and
                // matches the XmlConvert parsers in LoadFromXml.
                w . WriteAttributeString ( "bytesAvg" , XmlConvert.ToString (bytesAvg));
            }
            if( option == WriteXmlOption.All )
            {
                w . WriteAttributeString ( "bytesBase" , XmlConvert.ToString (bytesBase));
            }
            if( option == WriteXmlOption.All )
            {
                w . WriteAttributeString ( "bytesCum" , XmlConvert.ToString (bytesCum));
            }
            if( option == WriteXmlOption.All )
            {
                w . WriteAttributeString ( "bytesLast" , XmlConvert.ToString (bytesLast));
            }
            if( option == WriteXmlOption.All )
            {
                w . WriteAttributeString ( "bytesMax" , XmlConvert.ToString (bytesMax));
            }
            if( option == WriteXmlOption.All )
            {
                w . WriteAttributeString ( "bytesMin" , XmlConvert.ToString (bytesMin));
            }
            if( option == WriteXmlOption.All )
            {
                w . WriteAttributeString ( "bytesPer" , XmlConvert.ToString (bytesPer));
            }
            if( option == WriteXmlOption.All )
            {
                w . WriteAttributeString ( "bytesRate" , XmlConvert.ToString (bytesRate));
            }
            if( option == WriteXmlOption.All )
            {
                w . WriteAttributeString ( "bytesSpct" , XmlConvert.ToString (bytesSpct));
            }
            if( option == WriteXmlOption.All )
            {
                w . WriteAttributeString ( "bytesThr" , bytesThr);
            }
            if( option == WriteXmlOption.All )
            {
                w . WriteAttributeString ( "bytesTr" , XmlConvert.ToString (bytesTr));
            }
            if( option == WriteXmlOption.All )
            {
                w . WriteAttributeString ( "bytesTrBase" , XmlConvert.ToString (bytesTrBase));
            }
            if( option == WriteXmlOption.All )
            {
                w . WriteAttributeString ( "childAction" , childAction);
            }
            if( option == WriteXmlOption.All )
            {
                w . WriteAttributeString ( "cnt" , XmlConvert.ToString (cnt));
            }
            if( option == WriteXmlOption.All )
            {
                w . WriteAttributeString ( "dn" , dn);
            }
            if( option == WriteXmlOption.All )
            {
                w . WriteAttributeString ( "lastCollOffset" , XmlConvert.ToString (lastCollOffset));
            }
            if( option == WriteXmlOption.All )
            {
                w . WriteAttributeString ( "modTs" , modTs);
            }
            if( option == WriteXmlOption.All )
            {
                w . WriteAttributeString ( "repIntvEnd" , repIntvEnd);
            }
            if( option == WriteXmlOption.All )
            {
                w . WriteAttributeString ( "repIntvStart" , repIntvStart);
            }
            if( option == WriteXmlOption.All )
            {
                // With rn empty and dn present, the pattern uses a balancing group to count open
                // brackets and greedily strips everything up to the last slash outside brackets.
                // For example, dn uni/tn-a/ep-[x/y] yields ep-[x/y], because the slash inside the
                // brackets sits at depth one and cannot match.
                w . WriteAttributeString ( "rn" , string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if( option == WriteXmlOption.All )
            {
                w . WriteAttributeString ( "status" , status);
            }

            // Children are written inside this element with the same option before the end tag
            // closes it.
            this . childWriteXml ( w , option );
            w.WriteEndElement();
        }


        public override void LoadFromXml ( XmlReader r, AciHandle Acihandle = null )
        {
            // Must be read before MoveToNextAttribute, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // Stores the handle before any values load; the same handle is passed on to every
            // child below.
            SetHandle( Acihandle );
            /* Loading attributes. */
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so one bad value does not stop the rest from
                // loading.
                try
                {
                    switch (r.Name)
                    {
                                            case "bytesAvg":
                            // Text such as -1 or 12a makes ToUInt64 throw; the catch then files
                            // the text under BytesAvg in xtraProperty and leaves this field
                            // unchanged.
                            this.bytesAvg = XmlConvert . ToUInt64 ( r.Value ); // LoadFromXml
                            break;
                        case "bytesBase":
                            this.bytesBase = XmlConvert . ToUInt64 ( r.Value ); // LoadFromXml
                            break;
                        case "bytesCum":
                            this.bytesCum = XmlConvert . ToUInt64 ( r.Value ); // LoadFromXml
                            break;
                        case "bytesLast":
                            this.bytesLast = XmlConvert . ToUInt64 ( r.Value ); // LoadFromXml
                            break;
                        case "bytesMax":
                            this.bytesMax = XmlConvert . ToUInt64 ( r.Value ); // LoadFromXml
                            break;
                        case "bytesMin":
                            this.bytesMin = XmlConvert . ToUInt64 ( r.Value ); // LoadFromXml
                            break;
                        case "bytesPer":
                            this.bytesPer = XmlConvert . ToUInt64 ( r.Value ); // LoadFromXml
                            break;
                        case "bytesRate":
                            this.bytesRate = XmlConvert . ToDouble ( r.Value ); // LoadFromXml
                            break;
                        case "bytesSpct":
                            this.bytesSpct = XmlConvert . ToUInt16 ( r.Value ); // LoadFromXml
                            break;
                        case "bytesThr":
                            // String attributes are copied as-is, with no pattern check, so they
                            // never reach the catch.
                            this.bytesThr = r.Value; // LoadFromXml
                            break;
                        case "bytesTr":
                            this.bytesTr = XmlConvert . ToInt64 ( r.Value ); // LoadFromXml
                            break;
                        case "bytesTrBase":
                            this.bytesTrBase = XmlConvert . ToUInt64 ( r.Value ); // LoadFromXml
                            break;
                        case "childAction":
                            this.childAction = r.Value; // LoadFromXml
                            break;
                        case "cnt":
                            this.cnt = XmlConvert . ToUInt16 ( r.Value ); // LoadFromXml
                            break;
                        case "dn":
                            this.dn = r.Value; // LoadFromXml
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert . ToUInt32 ( r.Value ); // LoadFromXml
                            break;
                        case "modTs":
                            this.modTs = r.Value; // LoadFromXml
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value; // LoadFromXml
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value; // LoadFromXml
                            break;
                        case "rn":
                            // Derives rn from dn the same way WriteXml does, but only if dn was
                            // already read, which depends on the dn attribute coming before rn in
                            // the element.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; // LoadFromXml
                            break;
                        case "status":
                            this.status = r.Value; // LoadFromXml
                            break;

                        default:
                            // Unknown names are stored with a capitalised first letter; a repeat
                            // of the same key makes Add throw, and the catch then overwrites the
                            // earlier value.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The indexer adds or replaces, so this path cannot throw on a duplicate key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
            {
                // A self-closing element has no children, and calling Read here would move past it
                // into the parent's content.
                return;
            }

            /* LoadFromXml children. */
            while (r.Read())
            {
                // The first end tag ends the loop; each child below is given the reader on its
                // start tag and is left to consume its own content.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase child;
                // The element name alone selects the type that ClassFactory builds.
                child = ClassFactory.CreateObject(r.Name);

                // The child joins the list before it loads, so it is kept even if its own load
                // throws partway.
                this.child.Add(child);

                child.LoadFromXml(r, Acihandle);

            }
        }

        public string MakePDn( )
        {
           // With no format arguments, string.Format returns the literal, so the result is always
           // None whatever the object holds.
           return string.Format("None");
        }
    }
}
