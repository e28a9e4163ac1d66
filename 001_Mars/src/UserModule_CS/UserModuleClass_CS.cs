using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusObjects.CrestronIO;
using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronSockets;

namespace UserModule_CS
{
    public class UserModuleClass_CS : SplusObject
    {

        #region Variables

        /// <summary>
        /// Digital inputs use indexes 0–2. The serial input and serial output have their own
        /// numbering, so both use index 0.
        /// </summary>
        const uint VOL_IN_UP__DigitalInput__ = 0;
        const uint VOL_IN_DWN__DigitalInput__ = 1;
        const uint VOL_IN_MUTE__DigitalInput__ = 2;
        const uint CONTROLLER_NUMBER__AnalogSerialInput__ = 0;
        const uint VOL_TX__DOLLAR____AnalogSerialOutput__ = 0;
        DigitalInput VOL_IN_UP;
        DigitalInput VOL_IN_DWN;
        DigitalInput VOL_IN_MUTE;
        StringInput CONTROLLER_NUMBER;
        StringOutput VOL_TX__DOLLAR__;
        /// <summary>
        /// Current volume level shared by every handler. As a ushort it ranges 0–65535, and the
        /// up/down handlers clamp it rather than letting it wrap.
        /// </summary>
        ushort I = 0;
        /// <summary>
        /// STR_CON is the controller number copied from CONTROLLER_NUMBER, and VALUE is the decimal
        /// text of I. Both are spliced into every outgoing command.
        /// </summary>
        CrestronString STR_CON;
        CrestronString VALUE;
        SplusNVRAM _SplusNVRAM = null;
        /// <summary>
        /// The NVRAM structure declares no fields, so nothing here persists across restarts.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
            public SplusNVRAM(SplusObject __caller__) : base(__caller__) {}
        }
        #endregion


        #region Functions and Methods

        /// <summary>
        /// Raises the level by 100, or pins it at 65535 near the top, then sends the new level.
        /// </summary>
        object VOL_IN_UP_OnPush_0(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 165;
                // 65435 is 65535 minus 100, so the addition can never overflow. For example, 65400
                // becomes 65500, while 65435 or above jumps straight to 65535.
                if (Functions.TestForTrue(Functions.BoolToInt((I < 65435))))
                    {
                    __context__.SourceCodeLine = 167;
                    I = (ushort)(I + 100);
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 171;
                    I = (ushort)(65535);
                    }
                
                __context__.SourceCodeLine = 173;
                VALUE.UpdateValue(Functions.ItoA( (int)(I))  ) ; 
                __context__.SourceCodeLine = 174;
                // Command frame is "CS " followed by the controller number, the level digits and a
                // carriage return, e.g. "CS " + STR_CON + "35635\r".
                VOL_TX__DOLLAR__  .UpdateValue ( "CS " + STR_CON + VALUE + "\r" ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Lowers the level by 100, or to 0 near the bottom, then sends it in the same frame as the up
    /// handler.
    /// </summary>
    object VOL_IN_DWN_OnPush_1(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 178;
            // The strict > test keeps the ushort from wrapping below zero. For example, 150
            // becomes 50, while 100 or less goes to 0.
            if (Functions.TestForTrue(Functions.BoolToInt((I > 100))))
                {
                __context__.SourceCodeLine = 180;
                I = (ushort)(I - 100);
                }
            
            else 
                {
                __context__.SourceCodeLine = 184;
                I = (ushort)(0);
                }
            
            __context__.SourceCodeLine = 186;
            VALUE.UpdateValue(Functions.ItoA( (int)(I))  ) ; 
            __context__.SourceCodeLine = 187;
            VOL_TX__DOLLAR__  .UpdateValue ( "CS " + STR_CON + VALUE + "\r" ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    object VOL_IN_MUTE_OnPush_2(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 192;
            VOL_TX__DOLLAR__  .UpdateValue ( "CS " + STR_CON + "0" + "\r" ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    object VOL_IN_MUTE_OnRelease_3(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 198;
            VOL_TX__DOLLAR__  .UpdateValue ( "CS " + STR_CON + Functions.ItoA( (int)( I ) ) + "\r" ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    /// <summary>
    /// Copies the new controller number into STR_CON, and later commands use it. Commands already
    /// sent are not resent.
    /// </summary>
    object CONTROLLER_NUMBER_OnChange_4(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 205;
            STR_CON  .UpdateValue ( CONTROLLER_NUMBER  ) ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    /// <summary>
    /// Sets the starting level. The first up press from here sends 35635, and the first down press
    /// sends 35435.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            __context__.SourceCodeLine = 252;
            I = (ushort)(35535);
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__; 
        }
        
    /// <summary>
    /// Buffers and inputs are created before the handlers are attached, so no handler can run
    /// against an unallocated string.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM(this);
        
        STR_CON  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 4, this );
        // A capacity of five characters fits the widest level, "65535". STR_CON's capacity of four
        // matches the four-character CONTROLLER_NUMBER input it copies.
        VALUE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 5, this );
        
        VOL_IN_UP = new DigitalInput( VOL_IN_UP__DigitalInput__, this );
        m_DigitalInputList.Add( VOL_IN_UP__DigitalInput__, VOL_IN_UP );
        
        VOL_IN_DWN = new DigitalInput( VOL_IN_DWN__DigitalInput__, this );
        m_DigitalInputList.Add( VOL_IN_DWN__DigitalInput__, VOL_IN_DWN );
        
        VOL_IN_MUTE = new DigitalInput( VOL_IN_MUTE__DigitalInput__, this );
        m_DigitalInputList.Add( VOL_IN_MUTE__DigitalInput__, VOL_IN_MUTE );
        
        CONTROLLER_NUMBER = new StringInput( CONTROLLER_NUMBER__AnalogSerialInput__, 4, this );
        m_StringInputList.Add( CONTROLLER_NUMBER__AnalogSerialInput__, CONTROLLER_NUMBER );
        
        VOL_TX__DOLLAR__ = new StringOutput( VOL_TX__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( VOL_TX__DOLLAR____AnalogSerialOutput__, VOL_TX__DOLLAR__ );
        
        
        // Mute registers both push and release, so holding it keeps the output at "0" until it is
        // let go.
        VOL_IN_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( VOL_IN_UP_OnPush_0, false ) );
        VOL_IN_DWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( VOL_IN_DWN_OnPush_1, false ) );
        VOL_IN_MUTE.OnDigitalPush.Add( new InputChangeHandlerWrapper( VOL_IN_MUTE_OnPush_2, false ) );
        VOL_IN_MUTE.OnDigitalRelease.Add( new InputChangeHandlerWrapper( VOL_IN_MUTE_OnRelease_3, false ) );
        CONTROLLER_NUMBER.OnSerialChange.Add( new InputChangeHandlerWrapper( CONTROLLER_NUMBER_OnChange_4, false ) );
        
        // Builds the attribute list for the empty NVRAM structure before handing it to the base
        // class.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    public UserModuleClass_CS ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    #endregion
    
    
}
}
