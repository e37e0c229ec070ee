namespace MapFan.Models.RouteGuide
{
    /// <summary>
    /// ルート案内地点種別
    /// </summary>
    internal enum MFGuidePointType
    {
        /// <summary> 経由地１				</summary>
        Via1,
        /// <summary> 経由地２				</summary>
        Via2,
        /// <summary> 経由地３				</summary>
        Via3,
        /// <summary> 経由地４				</summary>
        Via4,
        /// <summary> 経由地５				</summary>
        Via5,
        /// <summary> 目的地				</summary>
        Goal,
        /// <summary> サービスエリア		</summary>
        Sa,
        /// <summary> パーキングエリア		</summary>
        Pa,
        /// <summary> 料金所				</summary>
        Toll,
        /// <summary> その他通過地点		</summary>
        Other,
        /// <summary> 方面名音声１			</summary>
        Direction1,
        /// <summary> 方面名音声２			</summary>
        Direction2,
        /// <summary> 方面名音声３			</summary>
        Direction3,
        /// <summary> 方面名音声４			</summary>
        Direction4,
        /// <summary> 方面名音声５			</summary>
        Direction5,
        /// <summary> 方面名音声６			</summary>
        Direction6,
        /// <summary> 方面名音声７			</summary>
        Direction7,
        /// <summary> 方面名音声８			</summary>
        Direction8,
        /// <summary> 方面名音声９			</summary>
        Direction9,
        /// <summary> 方面名音声１０		</summary>
        Direction10,
        /// <summary> 方面名音声１１		</summary>
        Direction11,
        /// <summary> 方面名音声１２		</summary>
        Direction12,
        /// <summary> 案内中				</summary>
        Follow,
        /// <summary> 不明					</summary>
        Unknown
    }
}
