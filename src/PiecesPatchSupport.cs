using HarmonyLib;
using System.Linq;
using UnityEngine;

namespace ValvoLor
{
    [HarmonyPatch(typeof(WearNTear), nameof(WearNTear.HaveSupport))]
    public static class PiecesPatchSupport
    {
        // Как далеко вниз проверять (метры)
        private const float VerticalCheckDistance = 200f;

        // Радиус сферы для проверки вокруг объекта
        private const float LateralCheckRadius = 4f;

        /// <summary>
        /// Names must equal what Utils.GetPrefabName returns for the root object, so clone suffixes
        /// do not belong here.
        /// </summary>
        private static readonly string[] JapanHousePrefabs = new string[]
        {
            "RWJ_JAPANHOUSE01", "RWJ_JAPANHOUSE02", "RWJ_JAPANHOUSE03", "RWJ_JAPANHOUSE04",
            "RWJ_JAPANHOUSE05", "RWJ_JAPANHOUSE06", "RWJ_JAPANHOUSE07", "RWJ_JAPANHOUSE08",
            "RWJ_JAPANHOUSE09", "RWJ_JAPANHOUSE10", "RWJ_JAPANHOUSE11", "RWJ_JAPANHOUSE12",
            "RWJ_JAPANHOUSE13", "RWJ_JAPANFLOOR_16X16", "RWJ_JAPANFLOOR_025X025", "RWJ_JAPANFLOOR_1X1", "RWJ_JAPANFLOOR_2X2", "RWJ_JAPANFLOOR_4X4",
            "RWJ_JAPANFLOOR_8X8", "RWJ_Tamonyagura", "RWJ_Koritsuyagura",
            "RWJ_Tamonyagura1", "RWJ_Tamonyagura2", "RWJ_AZUMAYA", "RWJ_JAPANHOUSE14",
            "RWJ_Koritsuyagura1", "RWJ_Nijunoto", "RWJ_HAIDEN",
            "RWJ_JAPANBAMBOOSHELTER", "RWJ_JAPANBAMBOOSHELTER1",
            "RWJ_JAPANBAMBOOSHELTER2", "RWJ_JAPANBAMBOOSHELTER3", "RWJ_JAPANBAMBOOSHELTER4",
            "RWJ_JAPANBAMBOOSHELTER5", "RWJ_JAPANBAMBOOSHELTER6", "RWJ_JAPANBAMBOOSHELTER7",
            "RWJ_JAPANBAMBOOSHELTER8",
            "RWJ_ASIANJAPANHOUSE", "RWJ_ASIANJAPANHOUSE1", "RWJ_ASIANJAPANHOUSE2",
            "RWJ_ASIANJAPANHOUSE3", "RWJ_ASIANJAPANHOUSE4", "RWJ_ASIANJAPANHOUSE5",
            "RWJ_ASIANJAPANHOUSE6", "RWJ_ASIANJAPANHOUSE7", "RWJ_ASIANJAPANHOUSE8",
            "RWJ_Kabukimon", "RWJ_Kankodai", "RWJ_Nijumon", "RWJ_Kankodai1",
            "RWJ_Kankodai2", "RWJ_Yamashiro", "RWJ_Yamashiro1", "RWJ_Sankomon", "RWJ_Enmon", "RWJ_TORIGATE",
            "RWJ_O_dera", "RWJ_O_dera1", "RWJ_O_dera2", "RWJ_O_dera3", "RWJ_O_dera4", "RWJ_O_dera5", "RWJ_O_dera6", "RWJ_O_dera7",
            "RWJ_JAPANHOUSE1", "RWJ_JAPANHOUSE2", "RWJ_JAPANHOUSE3", "RWJ_JAPANHOUSE4", "RWJ_JAPANHOUSE5", "RWJ_JAPANHOUSE6",
            "RWJ_JAPANHOUSE7", "RWJ_JAPANHOUSE8", "RWJ_JAPANHOUSE9", "RWJ_JAPANHOUSEA10", "RWJ_JAPANHOUSEA11", "RWJ_JAPANHOUSEA12",
            "RWJ_JAPANHOUSEA13", "RWJ_JAPANHOUSEA14", "RWJ_JAPANHOUSE15", "RWJ_JAPANHOUSE16", "RWJ_JAPANHOUSE17", "RWJ_JAPANHOUSE18",
            "RWJ_JAPANHOUSE19", "RWJ_JAPANHOUSE20", "RWJ_JAPANHOUSE21", "RWJ_JAPANHOUSE22", "RWJ_JAPANHOUSE23", "RWJ_JAPANHOUSE24",
            "RWJ_JAPANHOUSE25", "RWJ_JAPANHOUSE26", "RWJ_JAPANHOUSE27", "RWJ_JAPANHOUSE28", "RWJ_JAPANHOUSE29", "RWJ_JAPANHOUSE30",
            "RWJ_JAPANHOUSE31", "RWJ_JAPANHOUSE32", "RWJ_JAPANHOUSE33", "RWJ_JAPANHOUSE34", "RWJ_JAPANHOUSE35", "RWJ_JAPANHOUSE36",
            "RWJ_JAPANHOUSE37", "RWJ_JAPANHOUSE38", "RWJ_JAPANHOUSE39", "RWJ_JAPANHOUSE40", "RWJ_JAPANHOUSE41", "RWJ_JAPANHOUSE42",
            "RWJ_JAPANHOUSE43", "RWJ_JAPANHOUSE44", "RWJ_JAPANHOUSE45", "RWJ_JAPANHOUSE46", "RWJ_JAPANHOUSE47", "RWJ_JAPANHOUSE48",
            "RWJ_JAPANHOUSE49", "RWJ_JAPANHOUSE50"
        };

        // Теперь делаем следующее:
        // 1) ориентировочная проверка: бросаем луч вниз на VerticalCheckDistance и проверяем, есть ли на пути объект японского дома.
        // 2) если ничего не найдено по пути с первой проверки, делаем Physics.OverlapSphere с радиусом LateralCheckRadius и проверяем, есть ли такой объект.
        private static void Postfix(WearNTear __instance, ref bool __result)
        {
            // Runs after the game's own check and acts only when it reported no support, so it can
            // turn false into true and never true into false.
            if (__instance == null || __result) return;

            // 1) Первая проверка — вертикальный луч (самая быстрая)
            Vector3 origin = __instance.transform.position;
            GameObject self = __instance.transform.root.gameObject;
            RaycastHit hit;
            // The ray starts 0.5 m above the piece's origin, so a floor sitting at the same height
            // is still hit. Only the first collider on the ray is tested, so any other object
            // lying between the piece and a listed piece blocks this check.
            if (Physics.Raycast(origin + Vector3.up * 0.5f, Vector3.down, out hit, VerticalCheckDistance))
            {
                // The root object is used because the collider may belong to a child, while the
                // prefab name belongs to the top of the hierarchy.
                var go = hit.collider.transform.root.gameObject;
                string prefabName = Utils.GetPrefabName(go);
                // Matching is exact and case-sensitive, and a linear scan of the array runs on
                // every call.
                if (go != self && JapanHousePrefabs.Contains(prefabName))
                {
                    __result = true; return;
                }
            }

            // 2) Вторая проверка — поиск в радиусе LateralCheckRadius.
            Collider[] cols = Physics.OverlapSphere(origin, LateralCheckRadius);
            if (cols == null || cols.Length == 0) return;

            // Проверяем каждый найденный коллайдер: если хоть один есть в списке — ок.
            // The piece's own colliders are skipped in both checks, so a listed piece never supports itself.
            foreach (var c in cols)
            {
                var go = c.transform.root.gameObject;
                var prefabName = Utils.GetPrefabName(go);
                if (go != self && JapanHousePrefabs.Contains(prefabName))
                {
                    __result = true;
                    break;
                }
            }
        }
    }
}
