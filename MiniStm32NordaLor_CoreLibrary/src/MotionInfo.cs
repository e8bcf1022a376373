/*
 * Decodes a motor status reply into a motion state, a config byte and four 16-bit values. The
 * parsing constructor reads ten bytes starting at the offset. A null frame leaves every field at
 * its default.
 */
using System;

namespace MiniStm32NordaLor_CoreLibrary
{
    public class MotionInfo
    {
        /// <summary>
        /// Values mirror the raw state byte of the reply. A byte with no named member keeps its
        /// number.
        /// </summary>
        public enum MotionStateType
        {
            Undefined = 0,      // used to check constructor -> all data sent there
            NOT_INIT = 1,
            READY = 2,
            STOP = 3,
            MOVING_UP = 5,
            MOVING_DOWN = 6,
            MOVING_POS = 7,
            HOMING_SEARCH = 10,
            HOMING_TO_POS = 11,
            FAIL_SELECT_MOTOR = 200,
            HOMING_FAILED = 201,
            unknown = 255,
        };
        public ushort StepsToMove = 0;                      // used to calculate steps
        public ushort Position_LR = 0;
        public ushort Position_UD = 0;
        public ushort Position_Foc = 0;

        public byte MotionStateByte = 0;
        public byte MotionConfigByte = 0;
        public MotionStateType MotionState = MotionStateType.Undefined;

        public MotionInfo()
        {
        }

        /// <summary>
        /// Layout is: state, config, then StepsToMove, Position_LR, Position_UD and Position_Foc,
        /// each stored high byte first.
        /// </summary>
        public MotionInfo(byte[] data,int indexoffset)
        {
            if(data==null)
            {
                return;
            }

            int i = indexoffset;
            try
            {
                MotionStateByte = data[i];
                MotionState = (MotionStateType)data[i];
            }
            catch (Exception)
            {
                MotionState = MotionStateType.unknown;
            }

            i++;
            MotionConfigByte = data[i++];
            // The fields start at 0, so OR-ing the shifted high byte with the low byte builds the
            // value. For example, bytes 01 2C give 0x012C = 300.
            StepsToMove |= (ushort)(data[i++] << 8);
            StepsToMove |= data[i++];
            Position_LR |= (ushort)(data[i++] << 8);
            Position_LR |= data[i++];
            Position_UD |= (ushort)(data[i++] << 8);
            Position_UD |= data[i++];
            Position_Foc |= (ushort)(data[i++] << 8);
            Position_Foc |= data[i++];
        }
    }
}
