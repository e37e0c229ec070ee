namespace MapFan.Models.Settings
{
    /// <summary>
    /// 大型車重量
    /// </summary>
    public enum MFSettingsLargeCarWeight
    {
        /// <summary>
        /// Unspecified is 0. Under5000 through Under11000 step 0.2 t, so value 3 means under 5.4 t.
        /// Under12000 through Under36000 step 1 t, so a linear formula across the whole range
        /// fails. Over means 36.0 t or more.
        /// </summary>
        Unspecified,	//!<無指定
        Under5000,	//!<5.0t未満
        Under5200,	//!<5.2t未満
        Under5400,	//!<5.4t未満
        Under5600,	//!<5.6t未満
        Under5800,	//!<5.8t未満
        Under6000,	//!<6.0t未満
        Under6200,	//!<6.2t未満
        Under6400,	//!<6.4t未満
        Under6600,	//!<6.6t未満
        Under6800,	//!<6.8t未満
        Under7000,	//!<7.0t未満
        Under7200,	//!<7.2t未満
        Under7400,	//!<7.4t未満
        Under7600,	//!<7.6t未満
        Under7800,	//!<7.8t未満
        Under8000,	//!<8.0t未満
        Under8200,	//!<8.2t未満
        Under8400,	//!<8.4t未満
        Under8600,	//!<8.6t未満
        Under8800,	//!<8.8t未満
        Under9000,	//!<9.0t未満
        Under9200,	//!<9.2t未満
        Under9400,	//!<9.4t未満
        Under9600,	//!<9.6t未満
        Under9800,	//!<9.8t未満
        Under10000,	//!<10.0t未満
        Under10200,	//!<10.2t未満
        Under10400,	//!<10.4t未満
        Under10600,	//!<10.6t未満
        Under10800,	//!<10.8t未満
        Under11000,	//!<11.0t未満
        Under12000,	//!<12.0t未満
        Under13000,	//!<13.0t未満
        Under14000,	//!<14.0t未満
        Under15000,	//!<15.0t未満
        Under16000,	//!<16.0t未満
        Under17000,	//!<17.0t未満
        Under18000,	//!<18.0t未満
        Under19000,	//!<19.0t未満
        Under20000,	//!<20.0t未満
        Under21000,	//!<21.0t未満
        Under22000,	//!<22.0t未満
        Under23000,	//!<23.0t未満
        Under24000,	//!<24.0t未満
        Under25000,	//!<25.0t未満
        Under26000,	//!<26.0t未満
        Under27000,	//!<27.0t未満
        Under28000,	//!<28.0t未満
        Under29000,	//!<29.0t未満
        Under30000,	//!<30.0t未満
        Under31000,	//!<31.0t未満
        Under32000,	//!<32.0t未満
        Under33000,	//!<33.0t未満
        Under34000,	//!<34.0t未満
        Under35000,	//!<35.0t未満
        Under36000,	//!<36.0t未満
        Over,		//!<36.0t以上
    }
}
