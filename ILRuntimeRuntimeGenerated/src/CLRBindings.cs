using System;

namespace ILRuntime.Runtime.Generated
{
    using System;

    /// <summary>
    /// Static holder for the script domain's binding setup. Its cached binder fields are
    /// process-wide, not per domain. If a second AppDomain runs Initialize, it overwrites the
    /// caches left by the first. If one domain shuts down, the caches are cleared for every domain.
    /// </summary>
    class CLRBindings
    {

        /// <summary>
        /// Cached value-type binder for Vector3, so generated code can reach it without a type
        /// lookup on each call. It stays null until Initialize has run, and becomes null again
        /// after Shutdown. Readers must therefore handle null when called outside that window.
        /// </summary>
        internal static ILRuntime.Runtime.Enviorment.ValueTypeBinder<UnityEngine.Vector3> s_UnityEngine_Vector3_Binding_Binder = null;
        /// <summary>
        /// Cached Quaternion binder. It follows the same lifetime as the Vector3 cache: null before
        /// Initialize and after Shutdown.
        /// </summary>
        internal static ILRuntime.Runtime.Enviorment.ValueTypeBinder<UnityEngine.Quaternion> s_UnityEngine_Quaternion_Binding_Binder = null;
        /// <summary>
        /// Cached Vector2 binder. It follows the same lifetime as the Vector3 cache: null before
        /// Initialize and after Shutdown.
        /// </summary>
        internal static ILRuntime.Runtime.Enviorment.ValueTypeBinder<UnityEngine.Vector2> s_UnityEngine_Vector2_Binding_Binder = null;

        /// <summary>
        /// Initialize the CLR binding, please invoke this AFTER CLR Redirection registration
        /// </summary>
        public static void Initialize(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Each Register call adds the bindings for one host type, or for one closed generic
            // form of a type, to this domain. Script code calling a member with no registered
            // binding has no fast path here.
#if ILRUNTIME_HOTFIX_BINDINGS // these binding classes are generated from the hot-update assembly, which this project does not hold
            System_Activator_Binding.Register(app);
            Skyunion_BehaviourBinder_Binding.Register(app);
            // Each generic instantiation over script objects, such as Dictionary<string,
            // ILTypeInstance>, is a separate closed type. It needs its own Register call; the open
            // generic is not enough.
            System_Collections_Generic_Dictionary_2_String_ILTypeInstance_Binding.Register(app);
            System_Object_Binding.Register(app);
            UnityEngine_Debug_Binding.Register(app);
            System_Linq_Enumerable_Binding.Register(app);
            UnityEngine_GameObject_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_IList_1_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_ICollection_1_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_List_1_ILTypeInstance_Binding.Register(app);
            UnityEngine_Object_Binding.Register(app);
            System_Action_1_ILTypeInstance_Binding.Register(app);
            Skyunion_UIViewInfo_Binding.Register(app);
            System_Type_Binding.Register(app);
            Skyunion_UIInfo_Binding.Register(app);
            Sproto_ProtocolBase_Binding.Register(app);
            Sproto_ProtocolFunctionDictionary_Binding.Register(app);
            System_Collections_Generic_List_1_Int64_Binding.Register(app);
            Sproto_SprotoTypeFieldOP_Binding.Register(app);
            Sproto_SprotoTypeDeserialize_Binding.Register(app);
            Sproto_SprotoTypeSerialize_Binding.Register(app);
            Client_ClientUtils_Binding.Register(app);
            Client_PrivateRechargeHttp_Binding.Register(app);
            Client_PrivateRechargeSlot_Binding.Register(app);
            Client_HUDManager_Binding.Register(app);
            MapElementUI_Binding.Register(app);
            Client_HUDUI_Binding.Register(app);
#endif
            UnityEngine_Component_Binding.Register(app);
#if ILRUNTIME_HOTFIX_BINDINGS
            UnityEngine_Color_Binding.Register(app);
            UnityEngine_UI_Graphic_Binding.Register(app);
            Skyunion_GameView_Binding.Register(app);
            System_String_Binding.Register(app);
            UnityEngine_RectTransform_Binding.Register(app);
            UnityEngine_Vector2_Binding.Register(app);
            UnityEngine_UI_Button_Binding.Register(app);
            UnityEngine_Events_UnityEvent_Binding.Register(app);
            UnityEngine_Transform_Binding.Register(app);
            UnityEngine_Vector3_Binding.Register(app);
            UnityEngine_Time_Binding.Register(app);
            UnityEngine_Animator_Binding.Register(app);
            DG_Tweening_ShortcutExtensions_Binding.Register(app);
            UnityEngine_UI_Text_Binding.Register(app);
            Skyunion_LanguageUtils_Binding.Register(app);
            Client_Common_Binding.Register(app);
            System_Collections_Generic_List_1_Int32_Binding.Register(app);
            System_Collections_Generic_List_1_Single_Binding.Register(app);
            System_Collections_Generic_List_1_String_Binding.Register(app);
            UnityEngine_Screen_Binding.Register(app);
            Skyunion_TSingleton_1_TroopsDatas_Binding.Register(app);
            Client_TroopsDatas_Binding.Register(app);
            Skyunion_CoreUtils_Binding.Register(app);
            Skyunion_IDataService_Binding.Register(app);
            // Nested enumerator, KeyCollection and ValueCollection types are registered apart from
            // their collection. Without them, a foreach over the collection from script code has
            // no binding for the enumerator it gets back.
            System_Collections_Generic_List_1_ILTypeInstance_Binding_Enumerator_Binding.Register(app);
            System_IDisposable_Binding.Register(app);
            // Names ending in "Adaptor_Binding_Adaptor" cover collections whose element type is a
            // cross-domain adaptor for a script class that derives from a host base type. They are
            // a different closed type from the ILTypeInstance forms.
            System_Collections_Generic_Dictionary_2_Int64_Sproto_SprotoTypeBaseAdaptor_Binding_Adaptor_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_Sproto_SprotoTypeBaseAdaptor_Binding_Adaptor_Binding_ValueCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_Sproto_SprotoTypeBaseAdaptor_Binding_Adaptor_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_List_1_Vector2_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_ILTypeInstance_Binding.Register(app);
            System_Action_2_Int32_Int32_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_ILTypeInstance_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_List_1_Vector2_Binding_Enumerator_Binding.Register(app);
            Skyunion_ILogService_Binding.Register(app);
            Skyunion_AudioHandler_Binding.Register(app);
            Skyunion_IAudioService_Binding.Register(app);
            UnityEngine_Application_Binding.Register(app);
            System_Text_StringBuilder_Binding.Register(app);
            System_Enum_Binding.Register(app);
            System_Array_Binding.Register(app);
            System_Collections_IEnumerator_Binding.Register(app);
            System_Int32_Binding.Register(app);
            UnityEngine_ColorUtility_Binding.Register(app);
            Client_Troops_Binding.Register(app);
            System_DateTime_Binding.Register(app);
            System_Collections_Generic_List_1_String_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Int32_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_GameObject_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_GameObject_Binding_ValueCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_GameObject_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
            Skyunion_IAssetService_Binding.Register(app);
            UnityEngine_Quaternion_Binding.Register(app);
#endif
            System_Collections_Generic_Dictionary_2_Int64_Dictionary_2_Int64_Sproto_SprotoTypeBaseAdaptor_Binding_Adaptor_Binding.Register(app);
#if ILRUNTIME_HOTFIX_BINDINGS
            System_Collections_Generic_Dictionary_2_Int64_Sproto_SprotoTypeBaseAdaptor_Binding_Adaptor_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int64_Sproto_SprotoTypeBaseAdaptor_Binding_Adaptor_Binding.Register(app);
            Skyunion_Timer_Binding.Register(app);
            System_Action_Binding.Register(app);
            Skyunion_MonoSingleton_1_WorldCamera_Binding.Register(app);
            Client_WorldCamera_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_ILTypeInstance_Binding_ValueCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_ILTypeInstance_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
            System_Action_1_AudioHandler_Binding.Register(app);
            System_Action_1_GameObject_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Queue_1_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Timer_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Timer_Binding_ValueCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Timer_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_Queue_1_ILTypeInstance_Binding.Register(app);
            System_Int64_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Queue_1_ILTypeInstance_Binding_ValueCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Queue_1_ILTypeInstance_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Boolean_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Boolean_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_Boolean_Binding.Register(app);
            Client_Guardian_Binding.Register(app);
            System_Collections_Generic_List_1_Sproto_SprotoTypeBaseAdaptor_Binding_Adaptor_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_HUDUI_Binding.Register(app);
            UnityEngine_Behaviour_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_HUDUI_Binding_ValueCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_HUDUI_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
            UnityEngine_Mathf_Binding.Register(app);
            UnityEngine_Vector2Int_Binding.Register(app);
            System_Convert_Binding.Register(app);
            System_Char_Binding.Register(app);
            UnityEngine_PlayerPrefs_Binding.Register(app);
            Skyunion_IUIManager_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Int32_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_Int32_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Int32_Binding_KeyCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Int32_Binding_KeyCollection_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_List_1_KeyValuePair_2_Int32_Int32_Binding.Register(app);
            System_Collections_Generic_List_1_KeyValuePair_2_Int32_Int32_Binding_Enumerator_Binding.Register(app);
            System_Action_1_Boolean_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Client_Troops_Binding_ENUM_SQUARE_CATEGORY_List_1_Int32_Binding.Register(app);
            System_Collections_Generic_List_1_TroopsCell_Binding.Register(app);
            System_Collections_Generic_List_1_TroopsCell_Binding_Enumerator_Binding.Register(app);
            Client_TroopsCell_Binding.Register(app);
            System_Collections_Generic_List_1_TroopsHero_Binding.Register(app);
            System_Collections_Generic_List_1_TroopsHero_Binding_Enumerator_Binding.Register(app);
            Client_TroopsHero_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Matrix_Prefab_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Matrix_Prefab_Binding_ValueCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Matrix_Prefab_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
            Client_Matrix_Prefab_Binding.Register(app);
            Client_CellDatas_Binding.Register(app);
            System_Collections_Generic_List_1_Int32_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Dictionary_2_Int32_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Dictionary_2_Int32_ILTypeInstance_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_Dictionary_2_Int32_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_List_1_Sproto_SprotoTypeBaseAdaptor_Binding_Adaptor_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Dictionary_2_Int32_ILTypeInstance_Binding_ValueCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Dictionary_2_Int32_ILTypeInstance_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
            Skyunion_MonoSingleton_1_MarchLineMgr_Binding.Register(app);
            Client_MarchLineMgr_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_GameObject_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_GameObject_Binding.Register(app);
            ChangeSpriteColor_Binding.Register(app);
            Client_MarchLine_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_MarchLine_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_MarchLine_Binding_ValueCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_MarchLine_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Troops_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Troops_Binding_ValueCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Troops_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_ILTypeInstance_Binding_KeyCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_ILTypeInstance_Binding_KeyCollection_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_List_1_Troops_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Troops_Binding_KeyCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Troops_Binding_KeyCollection_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_HashSet_1_Int32_Binding.Register(app);
            System_Collections_Generic_HashSet_1_Int32_Binding.Register(app);
            System_Collections_Generic_HashSet_1_Int32_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Troops_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_Troops_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_Int64_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_List_1_Vector2_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_List_1_Int64_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_Int64_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_List_1_Int64_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int64_Int64_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_List_1_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_List_1_ILTypeInstance_Binding_ValueCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_List_1_ILTypeInstance_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
            UnityEngine_UI_Slider_Binding.Register(app);
            DG_Tweening_TweenSettingsExtensions_Binding.Register(app);
            UnityEngine_Events_UnityAction_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_GameObject_Binding.Register(app);
            UnityEngine_Canvas_Binding.Register(app);
            UnityEngine_UI_Toggle_Binding.Register(app);
            UnityEngine_UI_LayoutRebuilder_Binding.Register(app);
            System_Action_1_Skyunion_UIPopValueAdaptor_Binding_Adaptor_Binding.Register(app);
            Skyunion_IAsset_Binding.Register(app);
            Skyunion_MonoSingleton_1_MapManager_Binding.Register(app);
            Client_MapManager_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_TrainSoldiersFMS_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Dictionary_2_Int64_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_List_1_WorkerFMS_Binding.Register(app);
            System_Collections_Generic_List_1_WorkerFMS_Binding_Enumerator_Binding.Register(app);
            Client_FSM_WorkerFMS_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_ILTypeInstance_Binding_ValueCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_ILTypeInstance_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_List_1_PeopleFSM_Binding.Register(app);
            System_Collections_Generic_List_1_PeopleFSM_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_TrainSoldiersFMS_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_String_TrainSoldiersFMS_Binding.Register(app);
            TownSearch_Binding.Register(app);
            PatrolSoldier_Binding.Register(app);
            Client_TownBuilding_Binding.Register(app);
            System_Collections_Generic_List_1_Transform_Binding.Register(app);
            System_Collections_Generic_List_1_Transform_Binding_Enumerator_Binding.Register(app);
            UnityEngine_Vector2_Array_Binding.Register(app);
            People_Binding.Register(app);
            Client_AnimationBase_Binding.Register(app);
            Client_FSM_TrainSoldiersFMS_Binding.Register(app);
            System_Collections_Generic_List_1_People_Binding_ENMU_CARRY_RESOURCE_TYPE_Binding.Register(app);
            Client_PeopleFSM_Binding.Register(app);
            UnityEngine_UI_InputField_Binding.Register(app);
            UnityEngine_Events_UnityEvent_1_String_Binding.Register(app);
            UnityEngine_Events_UnityEvent_1_Single_Binding.Register(app);
            UnityEngine_Events_UnityAction_2_Int32_Int32_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Transform_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_LanguageText_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Int64_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Transform_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_Transform_Binding.Register(app);
            MelsaNia_IGGLanguage_Binding.Register(app);
            IGGTranslator_Binding.Register(app);
            System_ArgumentOutOfRangeException_Binding.Register(app);
            System_Collections_Generic_HashSet_1_String_Binding.Register(app);
            System_Collections_Generic_List_1_Action_Binding.Register(app);
            Skyunion_GameObjectExtension_Binding.Register(app);
            System_Collections_Generic_List_1_Skyunion_GameViewAdaptor_Binding_Adaptor_Binding.Register(app);
            UnityEngine_SystemInfo_Binding.Register(app);
            UnityEngine_QualitySettings_Binding.Register(app);
            Client_AutoPlayAndDestroyTip_Binding.Register(app);
            UnityEngine_RectTransformUtility_Binding.Register(app);
            UnityEngine_Rect_Binding.Register(app);
            UnityEngine_Camera_Binding.Register(app);
            System_Single_Binding.Register(app);
            UnityEngine_RuntimeAnimatorController_Binding.Register(app);
            UnityEngine_AnimationClip_Binding.Register(app);
            UnityEngine_Font_Binding.Register(app);
            UnityEngine_CharacterInfo_Binding.Register(app);
            UnityEngine_UI_LanguageText_Binding.Register(app);
            System_Text_RegularExpressions_Regex_Binding.Register(app);
            IGGInGameReporting_Binding.Register(app);
            IGGInGameReporting_Binding_WebRequestReturn_Binding.Register(app);
            IGGInGameReporting_Binding_WebRequestReturn_Binding_Error_Binding.Register(app);
            System_Math_Binding.Register(app);
            System_TimeZone_Binding.Register(app);
            System_TimeSpan_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_ViewBinder_ILTypeInstance_Binding.Register(app);
            System_NotImplementedException_Binding.Register(app);
            Skyunion_IADService_Binding.Register(app);
            Client_WarFogMgr_Binding.Register(app);
            Skyunion_MonoSingleton_1_HUDManager_Binding.Register(app);
            IGGSDK_Binding.Register(app);
            ManorMgr_Binding.Register(app);
            IGGAgreementSigning_Binding.Register(app);
            IGGAgreementSigningController_Binding.Register(app);
            IGGException_Binding.Register(app);
            IGGAgreementSigningStatus_Binding.Register(app);
            IGGObject_Binding.Register(app);
            IGGSession_Binding.Register(app);
            IGGAppRating_Binding.Register(app);
            IGGAppRatingStatus_Binding.Register(app);
            IGGMinimizedAppRating_Binding.Register(app);
            IGGEasternStandardTime_Binding.Register(app);
            IGGAppConfig_Binding.Register(app);
            IGGPrimaryAppConfigBackup_Binding.Register(app);
            IGGLogin_Binding.Register(app);
            IGGAccountManagementGuideline_Binding.Register(app);
            IGGSDKUtils_Binding.Register(app);
            IGGPayment_Binding.Register(app);
            IGGPushNotification_Binding.Register(app);
            IGGServerConfig_Binding.Register(app);
            System_Collections_Generic_List_1_IGGServerConfig_Binding_LoginServerItem_Binding.Register(app);
            IGGServerConfig_Binding_LoginServerItem_Binding.Register(app);
            IGGLogin_Binding_CheckStateReturn_Binding.Register(app);
            IGGURLBundle_Binding.Register(app);
            Skyunion_VersionUtil_Binding.Register(app);
            IGGServerConfig_Binding_LoginBox_Binding.Register(app);
            IGGServerConfig_Binding_Update_Binding.Register(app);
            UnityEngine_Networking_UnityWebRequest_Binding.Register(app);
            UnityEngine_AsyncOperation_Binding.Register(app);
            U3D_Threading_Tasks_Task_Binding.Register(app);
            System_IO_Path_Binding.Register(app);
            System_Collections_Generic_List_1_IGGServerConfig_Binding_WhiteListItem_Binding.Register(app);
            IGGServerConfig_Binding_WhiteListItem_Binding.Register(app);
            IGGServerConfig_Binding_IsMaintain_Binding.Register(app);
            System_IO_File_Binding.Register(app);
            System_IO_FileInfo_Binding.Register(app);
            System_IO_Directory_Binding.Register(app);
            UnityEngine_Networking_DownloadHandlerFile_Binding.Register(app);
            lbsdiff_Binding.Register(app);
            U3D_Threading_Dispatcher_Binding.Register(app);
            IGGSDKUtils_Binding_MsgBoxReturnListener_Binding_Listener_Binding.Register(app);
            UnityEngine_LayerMask_Binding.Register(app);
            UnityEngine_Shader_Binding.Register(app);
            Client_LightManager_Binding.Register(app);
            Client_WeatherManager_Binding.Register(app);
            UnityEngine_Animation_Binding.Register(app);
            System_Collections_Generic_List_1_List_1_ILTypeInstance_Binding.Register(app);
            System_Boolean_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_GameObject_Binding.Register(app);
            Client_GridCollideItem_Binding.Register(app);
            Client_GridCollideMgr_Binding.Register(app);
            Skyunion_IInputManager_Binding.Register(app);
            System_Collections_Generic_HashSet_1_Int64_Binding.Register(app);
            Client_TownCenterFloor_Binding.Register(app);
            System_Collections_Generic_HashSet_1_Int64_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_ILTypeInstance_Binding_KeyCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_ILTypeInstance_Binding_KeyCollection_Binding_Enumerator_Binding.Register(app);
            Client_LevelDetailCastle_Binding.Register(app);
            Client_GridLines_Binding.Register(app);
            UnityEngine_Renderer_Binding.Register(app);
            UnityEngine_Material_Binding.Register(app);
            UnityEngine_Random_Binding.Register(app);
            Skyunion_MonoSingleton_1_LightManager_Binding.Register(app);
            Client_MaskSprite_Binding.Register(app);
            System_Int32_Array_Binding.Register(app);
            UnityEngine_Collider_Binding.Register(app);
            TownBuildingContainer_Binding.Register(app);
            System_Collections_Generic_List_1_KeyCode_Binding.Register(app);
            UnityEngine_Input_Binding.Register(app);
            System_Collections_Generic_Stack_1_KeyCode_Binding.Register(app);
            Client_OnGuiHandler_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_List_1_List_1_Vector2_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_List_1_List_1_Vector2_Binding_KeyCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_List_1_List_1_Vector2_Binding_KeyCollection_Binding_Enumerator_Binding.Register(app);
            UnityEngine_GUILayoutOption_Binding.Register(app);
            UnityEngine_GUILayout_Binding.Register(app);
            System_Collections_Generic_List_1_List_1_Vector2_Binding.Register(app);
            System_Collections_Generic_List_1_List_1_Vector2_Binding_Enumerator_Binding.Register(app);
            UnityEngine_Physics_Binding.Register(app);
            UnityEngine_RaycastHit_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_Action_1_String_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_Action_1_String_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_String_Action_1_String_Binding.Register(app);
            System_Action_1_String_Binding.Register(app);
            System_Collections_Generic_List_1_GameObject_Binding.Register(app);
            System_Collections_Generic_List_1_GameObject_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Vector2_Binding.Register(app);
            UnityEngine_Bounds_Binding.Register(app);
            System_Collections_Generic_List_1_Vector2Int_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_List_1_Vector2_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_List_1_Vector2_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_List_1_Vector2_Binding.Register(app);
            System_Byte_Binding.Register(app);
            UnityEngine_Color_Array_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_ILTypeInstance_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int64_ILTypeInstance_Binding.Register(app);
            UnityEngine_Events_UnityEventBase_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_HUDUI_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_HUDUI_Binding_ValueCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_HUDUI_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_Timer_Binding.Register(app);
            System_Collections_Generic_List_1_Animation_Binding.Register(app);
            UnityEngine_UI_Selectable_Binding.Register(app);
            Client_GrayChildrens_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_Single_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_GameObject_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int64_GameObject_Binding.Register(app);
            Client_RssAniGroup_Binding.Register(app);
            System_Collections_Generic_Queue_1_Int64_Binding.Register(app);
            System_Collections_Generic_List_1_RssAniItem_Binding.Register(app);
            Client_RssAniItem_Binding.Register(app);
            System_Single_Array_Binding.Register(app);
            System_Action_1_Sproto_SprotoTypeBaseAdaptor_Binding_Adaptor_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_GameObject_HUDUI_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_GameObject_HUDUI_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_GameObject_HUDUI_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_Skyunion_GameViewAdaptor_Binding_Adaptor_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_Skyunion_GameViewAdaptor_Binding_Adaptor_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int64_Skyunion_GameViewAdaptor_Binding_Adaptor_Binding.Register(app);
            Client_LevelDetailCamera_Binding.Register(app);
            System_Collections_Generic_List_1_Client_WorldCamera_Binding_cameraInfoItem_Binding.Register(app);
            Client_LevelDetailManager_Binding.Register(app);
            Client_LevelDetailScale_Binding.Register(app);
            Client_LevelDetailBase_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_ILTypeInstance_Array_Binding.Register(app);
            System_Action_2_GameObject_ILTypeInstance_Binding.Register(app);
            System_Func_2_ILTypeInstance_Boolean_Binding.Register(app);
            System_Action_2_MapElementUI_ILTypeInstance_Binding.Register(app);
            System_Action_3_GameObject_ILTypeInstance_Transform_Binding.Register(app);
            System_Collections_Generic_List_1_ProvinceName_Binding.Register(app);
            Client_WorldCamera_Binding_cameraInfoItem_Binding.Register(app);
            Client_ProvinceName_Binding.Register(app);
            ArabicSupport_ArabicFixer_Binding.Register(app);
            UnityEngine_TextMesh_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_Int32_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_MapElementUI_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_GameObject_Binding_ValueCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_GameObject_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
            IGGUserProfile_Binding.Register(app);
            IGGUserBindingProfile_Binding.Register(app);
            UnityEngine_Profiling_Profiler_Binding.Register(app);
            UnityEngine_Touch_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Dictionary_2_Int32_List_1_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_HUDUI_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int64_HUDUI_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_String_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_Boolean_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_GameObject_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_String_GameObject_Binding.Register(app);
            System_Collections_Generic_List_1_ManorLod3Data_Binding.Register(app);
            System_Collections_Generic_List_1_ManorData_Binding.Register(app);
            ManorData_Binding.Register(app);
            System_Collections_Generic_List_1_ManorItem_Binding.Register(app);
            UnityEngine_Assertions_Assert_Binding.Register(app);
            UnityEngine_SpriteRenderer_Binding.Register(app);
            Client_Utils_MathExtension_Binding.Register(app);
            Client_Flow3DPos_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_Vector2_Binding.Register(app);
            UnityEngine_Plane_Binding.Register(app);
            ManorLod3Data_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_Boolean_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Dictionary_2_Int32_List_1_Int32_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_List_1_Int32_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Sproto_SprotoTypeBaseAdaptor_Binding_Adaptor_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_List_1_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_List_1_Int32_Binding_KeyCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_List_1_Int32_Binding_KeyCollection_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_List_1_List_1_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Dictionary_2_Int64_Int64_Binding.Register(app);
            LitJson_JsonMapper_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Int64_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_Int64_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Dictionary_2_Int64_Int64_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_Dictionary_2_Int64_Int64_Binding.Register(app);
            System_Text_RegularExpressions_Group_Binding.Register(app);
            System_Text_RegularExpressions_Capture_Binding.Register(app);
            System_Text_RegularExpressions_Match_Binding.Register(app);
            System_Text_RegularExpressions_GroupCollection_Binding.Register(app);
            System_Text_Encoding_Binding.Register(app);
            Skyunion_Crypt_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Single_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_ILTypeInstance_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_String_ILTypeInstance_Binding.Register(app);
            Client_Utils_BannedWord_Binding.Register(app);
            DG_Tweening_DOTween_Binding.Register(app);
            DG_Tweening_TweenExtensions_Binding.Register(app);
            System_Text_RegularExpressions_MatchCollection_Binding.Register(app);
            LitJson_JsonReader_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_String_Binding.Register(app);
            IGGStorageService_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_String_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int64_String_Binding.Register(app);
            IGGStorageService_Binding_WebRequestReturn_Binding.Register(app);
            Sproto_SprotoPack_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_List_1_Int32_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_List_1_Int32_Binding.Register(app);
            Skyunion_PluginManager_Binding.Register(app);
            Skyunion_IPluginManager_Binding.Register(app);
            Skyunion_INetServcice_Binding.Register(app);
            System_Action_2_NetEvent_Int32_Binding.Register(app);
            // Nullable<long> as a dictionary key and Nullable<long> itself are registered
            // separately, because each closed generic form is its own type.
            System_Collections_Generic_Dictionary_2_Nullable_1_Int64_Int32_Binding.Register(app);
            Sproto_SprotoRpc_Binding.Register(app);
            System_Nullable_1_Int64_Binding.Register(app);
            Skyunion_INetClient_Binding.Register(app);
            System_IO_TextWriter_Binding.Register(app);
            System_IO_MemoryStream_Binding.Register(app);
            Sproto_SprotoTypeBase_Binding.Register(app);
            Sproto_SprotoRpc_Binding_RpcRequest_Binding.Register(app);
            System_Action_2_SprotoTypeBase_Int64_Binding.Register(app);
            CPatch_Binding.Register(app);
            lzip_Binding.Register(app);
            System_IO_Stream_Binding.Register(app);
            Sproto_SprotoRpc_Binding_RpcInfo_Binding.Register(app);
            System_Nullable_1_Int32_Binding.Register(app);
            System_Action_1_SprotoTypeBase_Binding.Register(app);
            System_Exception_Binding.Register(app);
            Skyunion_NetPackInfo_Binding.Register(app);
            System_ArraySegment_1_Byte_Binding.Register(app);
            MelsaNia_IGGDefault_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_ILTypeInstance_Array_Array_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Sproto_SprotoTypeBaseAdaptor_Binding_Adaptor_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_Sproto_SprotoTypeBaseAdaptor_Binding_Adaptor_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_Dictionary_2_Int64_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_List_1_Dictionary_2_Int64_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_Dictionary_2_Int64_ILTypeInstance_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int64_Dictionary_2_Int64_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_List_1_IGGGameItem_Binding.Register(app);
#endif
            System_Collections_Generic_List_1_IGGGameItem_Binding_Enumerator_Binding.Register(app);
#if ILRUNTIME_HOTFIX_BINDINGS
            IGGGameItem_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_ManorItem_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_Color_Binding.Register(app);
            ManorItem_Binding.Register(app);
            System_String_Array_Binding.Register(app);
            System_String_Array_Binding_Array_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_HUDUI_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_HUDUI_Binding.Register(app);
            Client_ListView_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_IAsset_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_IAsset_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_String_IAsset_Binding.Register(app);
            Client_ListView_Binding_FuncTab_Binding.Register(app);
            Client_ListView_Binding_ListItem_Binding.Register(app);
            Skyunion_ViewBinder_Binding.Register(app);
            UnityEngine_Events_UnityEvent_1_Boolean_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_RectTransform_Binding.Register(app);
            Spine_Unity_SkeletonGraphic_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Sproto_SprotoTypeBaseAdaptor_Binding_Adaptor_Int32_Binding.Register(app);
            UnityEngine_EventSystems_PointerEventData_Binding.Register(app);
            UnityEngine_GUIUtility_Binding.Register(app);
            UnityEngine_UI_ContentSizeFitter_Binding.Register(app);
            UnityEngine_UI_LayoutGroup_Binding.Register(app);
            System_Action_1_Int32_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_String_Binding.Register(app);
            System_Collections_Generic_HashSet_1_ILTypeInstance_Binding.Register(app);
            UnityEngine_UI_Image_Binding.Register(app);
            System_Collections_Generic_List_1_RectTransform_Binding.Register(app);
            UnityEngine_UI_GridLayoutGroup_Binding.Register(app);
            System_Collections_Generic_List_1_LanguageText_Binding.Register(app);
            UnityEngine_UI_ToggleGroup_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_List_1_Int64_Binding.Register(app);
            UnityEngine_EventSystems_UIBehaviour_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_Boolean_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int64_Boolean_Binding.Register(app);
            System_Action_1_Int64_Binding.Register(app);
            System_Guid_Binding.Register(app);
            System_Random_Binding.Register(app);
            System_Globalization_CultureInfo_Binding.Register(app);
            System_Collections_Generic_List_1_List_1_String_Binding.Register(app);
            UnityEngine_EventSystems_EventSystem_Binding.Register(app);
            System_Collections_Generic_List_1_RaycastResult_Binding.Register(app);
            UnityEngine_EventSystems_RaycastResult_Binding.Register(app);
            UnityEngine_AnimationCurve_Binding.Register(app);
            Client_UIAnimationCurve_Binding.Register(app);
            Spine_Unity_SkeletonAnimation_Binding.Register(app);
            Spine_AnimationState_Binding.Register(app);
            Spine_AnimationStateData_Binding.Register(app);
            Spine_SkeletonData_Binding.Register(app);
            Spine_Animation_Binding.Register(app);
            Spine_TrackEntry_Binding.Register(app);
            UnityEngine_UI_ScrollRect_Binding.Register(app);
            UnityEngine_Events_UnityEvent_1_Vector2_Binding.Register(app);
            Client_LongPressBtn_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_List_1_ILTypeInstance_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_List_1_ILTypeInstance_Binding.Register(app);
            System_Reflection_MemberInfo_Binding.Register(app);
            System_Reflection_FieldInfo_Binding.Register(app);
            GameToggle_Binding.Register(app);
            IGGTranslationSource_Binding.Register(app);
            IGGTranslationSet_Binding.Register(app);
            IGGTranslation_Binding.Register(app);
            UnityEngine_TextEditor_Binding.Register(app);
            UnityEngine_GUIContent_Binding.Register(app);
            UnityEngine_Events_UnityAction_2_Boolean_Int32_Binding.Register(app);
            IGGAgreement_Binding.Register(app);
            UnityEngine_Events_UnityAction_1_Int32_Binding.Register(app);
            UnityEngine_Events_UnityAction_1_Int64_Binding.Register(app);
            System_Action_2_ILTypeInstance_ILTypeInstance_Binding.Register(app);
            UnityEngine_Rendering_SortingGroup_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_List_1_ILTypeInstance_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int64_List_1_ILTypeInstance_Binding.Register(app);
            Client_UIClickListener_Binding.Register(app);
            UnityEngine_Events_UnityAction_2_Int32_Vector2_Binding.Register(app);
            System_Action_1_Object_Binding.Register(app);
            UnityEngine_Events_UnityAction_1_Boolean_Binding.Register(app);
            UnityEngine_Events_UnityAction_2_ILTypeInstance_Int32_Binding.Register(app);
            UnityEngine_UI_PolygonImage_Binding.Register(app);
            UnityEngine_Sprite_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_GameToggle_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_GameToggle_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_GameToggle_Binding.Register(app);
            System_Action_2_ILTypeInstance_Int32_Binding.Register(app);
            System_Collections_Generic_List_1_Boolean_Binding.Register(app);
            Client_PolyLineChart_Binding.Register(app);
            System_Collections_Generic_List_1_FunctionFormula_Binding.Register(app);
            Client_FunctionFormula_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int64_Single_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int64_Single_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_Single_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_KeyValuePair_2_Int32_Single_Binding.Register(app);
#endif
            Client_HrefText_Binding.Register(app);
#if ILRUNTIME_HOTFIX_BINDINGS
            Client_UIPressBtn_Binding.Register(app);
            Client_UIEventTrigger_Binding.Register(app);
            Client_MiniMapImage_Binding.Register(app);
            UnityEngine_Events_UnityAction_2_Int32_ILTypeInstance_Binding.Register(app);
            Client_AutoDestory_Binding.Register(app);
            UnityEngine_ParticleSystem_Binding.Register(app);
            UnityEngine_CanvasGroup_Binding.Register(app);
            UnityEngine_UI_LayoutUtility_Binding.Register(app);
            System_Action_4_Int32_String_Vector3_Single_Binding.Register(app);
            System_Action_3_ILTypeInstance_Int32_Transform_Binding.Register(app);
            UnityEngine_Video_VideoPlayer_Binding.Register(app);
            System_Action_2_Object_Transform_Binding.Register(app);
            UnityEngine_Events_UnityAction_2_Int32_Transform_Binding.Register(app);
            UnityEngine_UI_Shadow_Binding.Register(app);
            System_Collections_Generic_List_1_KeyValuePair_2_Int32_List_1_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_List_1_KeyValuePair_2_Int32_List_1_ILTypeInstance_Binding_Enumerator_Binding.Register(app);
            UnityEngine_RectOffset_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_Int32_Binding.Register(app);
            UnityEngine_Events_UnityAction_2_Int64_Boolean_Binding.Register(app);
#endif
            System_Collections_Generic_List_1_Timer_Binding.Register(app);
#if ILRUNTIME_HOTFIX_BINDINGS
            System_Collections_Generic_List_1_Timer_Binding_Enumerator_Binding.Register(app);
            System_Collections_Generic_Queue_1_Int32_Binding.Register(app);
            UnityEngine_UI_GuideHighlightMask_Binding.Register(app);
            WegamersSDK_Binding.Register(app);
            UnityEngine_ILogger_Binding.Register(app);
            System_Collections_Generic_List_1_Troops_Binding_Enumerator_Binding.Register(app);
            Sproto_SprotoStream_Binding.Register(app);
            IGGAssignedAgreements_Binding.Register(app);
            System_Collections_Generic_List_1_IGGAgreement_Binding.Register(app);
            IGGAgreementTerminationController_Binding.Register(app);
            IGGAgreementFile_Binding.Register(app);
            IGGAgreementTerminationAlert_Binding.Register(app);
            IGGStarndardAppRating_Binding.Register(app);
            IGGAppRatingFeedback_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_Toggle_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_Int32_Binding_KeyCollection_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_Int32_Binding_KeyCollection_Binding_Enumerator_Binding.Register(app);
            UnityEngine_Matrix4x4_Binding.Register(app);
            UnityEngine_UI_Dropdown_Binding.Register(app);
            UnityEngine_Events_UnityEvent_1_Int32_Binding.Register(app);
            System_Collections_Generic_List_1_UnityEngine_UI_Dropdown_Binding_OptionData_Binding.Register(app);
            UnityEngine_UI_Dropdown_Binding_OptionData_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_String_Single_Binding.Register(app);
            System_Collections_Generic_List_1_IGGTranslationSource_Binding.Register(app);
            UnityEngine_Color32_Binding.Register(app);
            ILRuntime_Runtime_Extensions_Binding.Register(app);
            UnityEngine_EventSystems_ExecuteEvents_Binding.Register(app);
            GameButton_Binding.Register(app);
            System_Decimal_Binding.Register(app);
            DG_Tweening_Tween_Binding.Register(app);
            Skyunion_MonoSingleton_1_WeatherManager_Binding.Register(app);
            Client_PageView_Binding.Register(app);
            System_Collections_Generic_Dictionary_2_Int32_ListView_Binding.Register(app);
            Client_ScrollView_Binding_ScrollItem_Binding.Register(app);
            System_Collections_Generic_List_1_Color_Binding.Register(app);
            Client_PageView_Binding_FuncTab_Binding.Register(app);
            Client_PageView_Binding_ListItem_Binding.Register(app);
            Client_SmoothProgressBar_Binding.Register(app);
            Client_ScrollView_Binding.Register(app);
            Client_ScrollView_Binding_FuncTab_Binding.Register(app);
            Client_ScrollView_Binding_ItemObject_Binding.Register(app);
            System_Action_2_GameObject_Int32_Binding.Register(app);
            IGGPaymentPayload_Binding.Register(app);
            ArabLayoutCompment_Binding.Register(app);
            IGGServerConfig_Binding_Messages_Binding.Register(app);
            IGGServerConfig_Binding_Content_Binding.Register(app);
            Client_UICommon_Binding.Register(app);
            Client_NightingMask_Binding.Register(app);
            UniWebView_Binding.Register(app);
            System_Action_3_GameObject_GameObject_Single_Binding.Register(app);
            System_Func_1_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_ICollection_1_Func_1_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_IList_1_Func_1_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_List_1_Func_1_ILTypeInstance_Binding.Register(app);
            System_Collections_Concurrent_ConcurrentDictionary_2_String_Func_1_ILTypeInstance_Binding.Register(app);
            System_Collections_Concurrent_ConcurrentDictionary_2_String_ILTypeInstance_Binding.Register(app);
            System_Collections_Concurrent_ConcurrentDictionary_2_String_IList_1_ILTypeInstance_Binding.Register(app);
            System_Collections_Generic_IList_1_ILTypeInstance_Binding.Register(app);
            System_Reflection_ParameterModifier_Binding.Register(app);
            System_Reflection_ConstructorInfo_Binding.Register(app);
#endif


            // The binder caches are read only after every Register call above has finished, so
            // each lookup sees this domain's complete registration state. Moving this block above
            // the Register calls could cache a binder from before registration.
            ILRuntime.CLR.TypeSystem.CLRType __clrType = null;
            // The explicit cast to CLRType throws InvalidCastException if GetType returns any
            // other IType. The "as" on the next line does not throw; it yields null.
            __clrType = (ILRuntime.CLR.TypeSystem.CLRType)app.GetType (typeof(UnityEngine.Vector3));
            // "as" leaves the cache null, rather than throwing, when Vector3 has no value-type
            // binder or has one of another generic type. Callers that read this field must allow
            // for null.
            s_UnityEngine_Vector3_Binding_Binder = __clrType.ValueTypeBinder as ILRuntime.Runtime.Enviorment.ValueTypeBinder<UnityEngine.Vector3>;
            __clrType = (ILRuntime.CLR.TypeSystem.CLRType)app.GetType (typeof(UnityEngine.Quaternion));
            // Same pattern for Quaternion. A missing or mismatched binder leaves the cache null.
            s_UnityEngine_Quaternion_Binding_Binder = __clrType.ValueTypeBinder as ILRuntime.Runtime.Enviorment.ValueTypeBinder<UnityEngine.Quaternion>;
            __clrType = (ILRuntime.CLR.TypeSystem.CLRType)app.GetType (typeof(UnityEngine.Vector2));
            // Same pattern for Vector2. A missing or mismatched binder leaves the cache null.
            s_UnityEngine_Vector2_Binding_Binder = __clrType.ValueTypeBinder as ILRuntime.Runtime.Enviorment.ValueTypeBinder<UnityEngine.Vector2>;

        }

        /// <summary>
        /// Release the CLR binding, please invoke this BEFORE ILRuntime Appdomain destroy
        /// </summary>
        public static void Shutdown(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // The static caches would otherwise outlive the domain and keep its binders reachable.
            // A later domain could then read binders that belong to a destroyed one. Clearing them
            // returns the fields to the pre-Initialize state.
            s_UnityEngine_Vector3_Binding_Binder = null;
            s_UnityEngine_Quaternion_Binding_Binder = null;
            s_UnityEngine_Vector2_Binding_Binder = null;
        }
    }
}
