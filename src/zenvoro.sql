-- The program's database (the data source of ForAccess.connectionString), created on first use.
create table local_express(
  local_express_number varchar(50) not null unique,
  local_express_date datetime,
  local_express_company varchar(50),
  local_express_is_used yesno not null default 0);

create table verify(
  verify_barcode varchar(50) not null unique,
  verify_date datetime,
  verify_jxs_id varchar(50),
  verify_type varchar(50),
  verify_pici varchar(100),
  verify_is_action yesno not null default 0,
  verify_action_status integer not null default 0,
  verify_action_date datetime);

create table zentelix_jxs(
  jxs_id varchar(50) not null,
  jxs_pwd varchar(50),
  jxs_companyname varchar(100),
  jxs_phone varchar(50));

create table zentelix_quan(
  quan_type varchar(50) not null,
  quan_price currency);

create table sales(
  sales_guid varchar(50),
  sales_orderinfo_ewm varchar(50),
  sales_orderinfo_fwm varchar(50),
  sales_oderinfo_user varchar(50),
  sales_orderinfo_address varchar(255),
  sales_orderinfo_phone varchar(50),
  sales_orderinfo_type varchar(50),
  sales_orderinfo_date datetime,
  sales_orderinfo_ipaddress varchar(50),
  sales_express_number varchar(50),
  sales_send_sms yesno not null default 0,
  sales_is_print yesno not null default 0,
  sales_print_date datetime,
  sales_is_submit_sms yesno not null default 0,
  sales_submit_sms_date datetime,
  sales_is_copy_to_print yesno not null default 0);

-- Orders deleted from sales, with the same columns
create table delrd(
  sales_guid varchar(50),
  sales_orderinfo_ewm varchar(50),
  sales_orderinfo_fwm varchar(50),
  sales_oderinfo_user varchar(50),
  sales_orderinfo_address varchar(255),
  sales_orderinfo_phone varchar(50),
  sales_orderinfo_type varchar(50),
  sales_orderinfo_date datetime,
  sales_orderinfo_ipaddress varchar(50),
  sales_express_number varchar(50),
  sales_send_sms yesno not null default 0,
  sales_is_print yesno not null default 0,
  sales_print_date datetime,
  sales_is_submit_sms yesno not null default 0,
  sales_submit_sms_date datetime,
  sales_is_copy_to_print yesno not null default 0);

create table erroraction(
  barcode varchar(50),
  barcode_action_date datetime,
  barcode_type integer not null default 0);

create table sms_template(
  sms_template_info varchar(255));

create table fchguid(
  fchguid_guid varchar(50),
  fchguid_data blob,
  fchguid_isupload integer not null default 0,
  fchguid_scan_date datetime,
  fchguid_producttype varchar(50),
  fchguid_jxs varchar(50),
  fchguid_score integer not null default 0,
  fchguid_count integer not null default 0);

create table tuihuoguid(
  tuihuoguid_guid varchar(50),
  tuihuoguid_date datetime,
  tuihuoguid_count integer not null default 0);

create table companyinfo(
  companyinfo_name varchar(100),
  companyinfo_contact varchar(50),
  companyinfo_address varchar(255),
  companyinfo_phone varchar(50),
  companyinfo_ca varchar(50),
  companyinfo_ac varchar(50));
