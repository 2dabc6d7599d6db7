/*
 * Holds simulator settings that AqlaSerializer stores by member number; only attributed properties
 * are kept. The constructor leaves every value at its default unless placeHolder is true, when it
 * fills most flags from Module1 values.
 */
using System;
using AqlaSerializer;

namespace BrilaZa.GameAHRS
{
   [SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
    class SimSettingsPersistence
    {
        /// <summary>
        /// These numbers identify members in stored data, so renumbering one would map old data to
        /// another property.
        /// </summary>
        [SerializableMember(1, ValueFormat.NotSpecified)]
        public string SimulatorId { get; set; }
        [SerializableMember(16, ValueFormat.NotSpecified)]
        public bool Option16 { get; set; }
        [SerializableMember(15, ValueFormat.NotSpecified)]
        public bool Option15 { get; set; }
        [SerializableMember(11, ValueFormat.NotSpecified)]
        public bool Option11 { get; set; }
        [SerializableMember(12, ValueFormat.NotSpecified)]
        public bool Option12 { get; set; }
        [SerializableMember(13, ValueFormat.NotSpecified)]
        public bool Option13 { get; set; }
        /// <summary>
        /// Still stored under key 14, so existing values keep round-tripping.
        /// </summary>
        [SerializableMember(14, ValueFormat.NotSpecified)]
        [Obsolete("use Simulator.ForceSceneryReloadOnPositionChange instead")]
        public bool ForceSceneryReloadOnPositionChange { get; set; }
        [SerializableMember(21, ValueFormat.NotSpecified)]
        public bool Option21 { get; set; }

        public SimSettingsPersistence(bool placeHolder = false)
        {
            // With the default false, SimulatorId stays null and every flag stays false.
            if (!placeHolder)
                return;
            SimulatorId = null;
            // A flag is true for any nonzero result, so 1 or -1 gives true and 0 gives false.
            Option16 = Module1.xc<int>(3549763091u) != 0;
            Option15 = Module1.yb<int>(3989521271u) != 0;
            Option11 = Module1.yb<int>(3624972872u) != 0;
            Option12 = Module1.xu<int>(215017230u) != 0;
            // Same call and argument as Option12, so both start equal;
            // ForceSceneryReloadOnPositionChange is never set here and stays false.
            Option13 = Module1.xu<int>(215017230u) != 0;
            Option21 = Module1.ya<int>(231016731u) != 0;
        }

    }
}
