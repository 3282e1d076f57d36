/*
 * Module "pay_employeelist" with an optional employee id and the detail view to show.
 */
using System;
using System.Text.Json.Serialization;

namespace com.telrovo.sidecar.server.Model.Modules.PAY
{
    public class EmployeeListModule : IModule
    {
        [JsonPropertyName("key")]
        public string Key { get => "pay_employeelist"; }

        [JsonPropertyName("employeeId")]
        public Guid? EmployeeId { get; set; }

        /// <summary>
        /// JsonStringEnumConverter writes and reads the enum member's name instead of its number;
        /// unset, it holds the enum's zero value.
        /// </summary>
        [JsonPropertyName("detailView"), JsonConverter(typeof(JsonStringEnumConverter))]
        public DetailViews DetailView { get; set; }
    }
}
