/*
 * Declares the command names as an enum. Its members take implicit consecutive values from zero in
 * written order, so CONNECT is 0 and NEW_CHAT_MESSAGE is 28.
 */
using System.Windows.Forms;

namespace JalriVan
{
    public enum COMMAND
    {
        CONNECT,
        DISCONNECT,
        LOGIN,
        AUTO_LOGIN,
        LOGOUT,
        PING,
        PONG,
        EDIT_COMPUTER_NAME,
        LOGIN_USER_SUCCESS,
        LOGIN_FREE_SUCCESS,
        LOGIN_POSTPAY_SUCCESS,
        LOGIN_ADMIN_SUCCESS,
        LOGIN_FAILED,
        NEW_HOUR_VALUE,
        UPDATE_CREDIT,
        NEW_SETTINGS,
        OPEN_URL,
        GET_VOLUME_CONTROL,
        SET_VOLUME_CONTROL,
        INTERNET_FILTER,
        APPLY_RESTRICTIONS,
        REMOVE_RESTRICTIONS,
        EDIT_PASSWORD,
        MONITOR_TURNOFF,
        STATION_POWEROFF,
        STATION_RESTART,
        BANNERS_TRANSFER_COMPLETED,
        BANNERS_SYNC,
        /// <summary>
        /// Adding a member anywhere but the end renumbers every member after it.
        /// </summary>
        NEW_CHAT_MESSAGE,
    }
}
