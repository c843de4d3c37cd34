-- SQL Server stand-in: what T-SQL needs to run on PostgreSQL. Run by the stand-in at each start (and
-- by scripts/start-db.sh before db/schema.sql); every statement can run again.

set client_min_messages = warning;
-- bit: SQL Server compares and assigns bit columns with 0 and 1 (bool_col = 1, set bool_col = 0)
update pg_catalog.pg_cast set castcontext = 'i'
 where castsource = 'integer'::regtype and casttarget = 'boolean'::regtype and castcontext <> 'i';

-- + joins strings, and adds days to a datetime
create or replace function public.tsql_add_days(timestamp, numeric) returns timestamp
  language sql immutable as $$ select $1 + $2 * interval '1 day' $$;
create or replace function public.tsql_sub_days(timestamp, numeric) returns timestamp
  language sql immutable as $$ select $1 - $2 * interval '1 day' $$;
do $$ begin
  if not exists (select 1 from pg_operator where oprname = '+' and oprleft = 'text'::regtype and oprright = 'text'::regtype) then
    create operator public.+ (leftarg = text, rightarg = text, function = pg_catalog.textcat);
  end if;
  if not exists (select 1 from pg_operator where oprname = '+' and oprleft = 'timestamp'::regtype and oprright = 'numeric'::regtype) then
    create operator public.+ (leftarg = timestamp, rightarg = numeric, function = public.tsql_add_days);
  end if;
  if not exists (select 1 from pg_operator where oprname = '-' and oprleft = 'timestamp'::regtype and oprright = 'numeric'::regtype) then
    create operator public.- (leftarg = timestamp, rightarg = numeric, function = public.tsql_sub_days);
  end if;
end $$;

create or replace function public.isnull(anycompatible, anycompatible) returns anycompatible
  language sql immutable as $$ select coalesce($1, $2) $$;
create or replace function public.iif(boolean, anycompatible, anycompatible) returns anycompatible
  language sql immutable as $$ select case when $1 then $2 else $3 end $$;
create or replace function public.getdate() returns timestamp
  language sql stable as $$ select localtimestamp(3) $$;
create or replace function public.sysdatetime() returns timestamp
  language sql stable as $$ select localtimestamp $$;
create or replace function public.getutcdate() returns timestamp
  language sql stable as $$ select (now() at time zone 'utc')::timestamp(3) $$;
create or replace function public.newid() returns uuid
  language sql volatile as $$ select gen_random_uuid() $$;
create or replace function public.len(text) returns integer
  language sql immutable as $$ select length(rtrim($1)) $$;
create or replace function public.datalength(text) returns integer
  language sql immutable as $$ select octet_length($1) $$;
create or replace function public.datalength(bytea) returns integer
  language sql immutable as $$ select octet_length($1) $$;
create or replace function public.charindex(text, text) returns integer
  language sql immutable as $$ select position(lower($1) in lower($2)) $$;
create or replace function public.charindex(text, text, integer) returns integer
  language sql immutable as $$
    select case when position(lower($1) in lower(substr($2, greatest($3, 1)))) = 0 then 0
                else position(lower($1) in lower(substr($2, greatest($3, 1)))) + greatest($3, 1) - 1 end $$;
create or replace function public.replicate(text, integer) returns text
  language sql immutable as $$ select repeat($1, $2) $$;
create or replace function public.space(integer) returns text
  language sql immutable as $$ select repeat(' ', $1) $$;
create or replace function public.stuff(text, integer, integer, text) returns text
  language sql immutable as $$ select overlay($1 placing $4 from $2 for $3) $$;
create or replace function public.isnumeric(text) returns integer
  language sql immutable as $$ select case when $1 ~ '^\s*[-+]?([0-9]+\.?[0-9]*|\.[0-9]+)([eE][-+]?[0-9]+)?\s*$' then 1 else 0 end $$;
create or replace function public.square(float8) returns float8
  language sql immutable as $$ select $1 * $1 $$;
create or replace function public.year(timestamp) returns integer
  language sql immutable as $$ select extract(year from $1)::int $$;
create or replace function public.month(timestamp) returns integer
  language sql immutable as $$ select extract(month from $1)::int $$;
create or replace function public.day(timestamp) returns integer
  language sql immutable as $$ select extract(day from $1)::int $$;

-- DATEADD/DATEDIFF/DATEPART(unit, ...): the stand-in writes the unit as a string ('day')
create or replace function public.tsql_unit(text) returns text language sql immutable as $$
  select case lower($1)
    when 'yy' then 'year' when 'yyyy' then 'year' when 'qq' then 'quarter' when 'q' then 'quarter'
    when 'mm' then 'month' when 'm' then 'month' when 'dy' then 'dayofyear' when 'y' then 'dayofyear'
    when 'dd' then 'day' when 'd' then 'day' when 'wk' then 'week' when 'ww' then 'week'
    when 'dw' then 'weekday' when 'w' then 'weekday' when 'hh' then 'hour' when 'mi' then 'minute'
    when 'n' then 'minute' when 'ss' then 'second' when 's' then 'second' when 'ms' then 'millisecond'
    when 'mcs' then 'microsecond' else lower($1) end $$;
create or replace function public.dateadd(text, numeric, timestamp) returns timestamp language sql immutable as $$
  select case public.tsql_unit($1)
    when 'year' then $3 + (trunc($2)::int * interval '1 year')
    when 'quarter' then $3 + (trunc($2)::int * interval '3 month')
    when 'month' then $3 + (trunc($2)::int * interval '1 month')
    when 'week' then $3 + (trunc($2)::int * interval '7 day')
    when 'hour' then $3 + (trunc($2)::int * interval '1 hour')
    when 'minute' then $3 + (trunc($2)::int * interval '1 minute')
    when 'second' then $3 + (trunc($2)::int * interval '1 second')
    when 'millisecond' then $3 + (trunc($2) * interval '1 millisecond')
    when 'microsecond' then $3 + (trunc($2) * interval '1 microsecond')
    else $3 + (trunc($2)::int * interval '1 day') end $$;
create or replace function public.datediff(text, timestamp, timestamp) returns integer language sql immutable as $$
  select case public.tsql_unit($1)
    when 'year' then extract(year from $3)::int - extract(year from $2)::int
    when 'quarter' then (extract(year from $3)::int * 4 + extract(quarter from $3)::int) - (extract(year from $2)::int * 4 + extract(quarter from $2)::int)
    when 'month' then (extract(year from $3)::int * 12 + extract(month from $3)::int) - (extract(year from $2)::int * 12 + extract(month from $2)::int)
    when 'week' then ((date_trunc('day', $3)::date - extract(dow from $3)::int) - (date_trunc('day', $2)::date - extract(dow from $2)::int)) / 7
    when 'hour' then (extract(epoch from date_trunc('hour', $3) - date_trunc('hour', $2)) / 3600)::int
    when 'minute' then (extract(epoch from date_trunc('minute', $3) - date_trunc('minute', $2)) / 60)::int
    when 'second' then extract(epoch from date_trunc('second', $3) - date_trunc('second', $2))::int
    when 'millisecond' then (extract(epoch from $3 - $2) * 1000)::int
    else $3::date - $2::date end $$;
create or replace function public.datepart(text, timestamp) returns integer language sql immutable as $$
  select case public.tsql_unit($1)
    when 'dayofyear' then extract(doy from $2)::int
    when 'weekday' then extract(dow from $2)::int + 1
    when 'week' then extract(week from $2)::int
    when 'millisecond' then (extract(milliseconds from $2)::int % 1000)
    else date_part(public.tsql_unit($1), $2)::int end $$;
create or replace function public.datename(text, timestamp) returns text language sql immutable as $$
  select case public.tsql_unit($1)
    when 'month' then trim(to_char($2, 'Month')) when 'weekday' then trim(to_char($2, 'Day'))
    else public.datepart($1, $2)::text end $$;
create or replace function public.eomonth(timestamp) returns date language sql immutable as $$
  select (date_trunc('month', $1) + interval '1 month' - interval '1 day')::date $$;

-- identity values: SCOPE_IDENTITY() and @@IDENTITY give the last value made in this session
create or replace function public.scope_identity() returns numeric language plpgsql volatile as $$
begin
  return lastval();
exception when object_not_in_prerequisite_state then
  return null;
end $$;
create or replace function public.ident_current(text) returns numeric language plpgsql volatile as $$
declare seq text; v numeric;
begin
  select pg_get_serial_sequence(c.oid::regclass::text, a.attname) into seq
    from pg_class c join pg_attribute a on a.attrelid = c.oid
   where c.oid = to_regclass(lower(replace(replace($1, '[', ''), ']', ''))) and a.attnum > 0
     and pg_get_serial_sequence(c.oid::regclass::text, a.attname) is not null limit 1;
  if seq is null then return null; end if;
  execute format('select last_value from %s', seq) into v;
  return v;
end $$;
create or replace function public.trancount() returns integer
  language sql stable as $$ select case when now() = statement_timestamp() then 0 else 1 end $$;

-- names of the server and session
create or replace function public.db_name() returns text language sql stable as $$ select current_database()::text $$;
create or replace function public.suser_sname() returns text language sql stable as $$ select session_user::text $$;
create or replace function public.host_name() returns text language sql stable as $$ select coalesce(inet_client_addr()::text, 'localhost') $$;

-- catalog: OBJECT_ID, OBJECT_NAME, OBJECTPROPERTY and the few sys views the code reads
create or replace function public.object_id(text) returns integer language sql stable as $$
  select to_regclass(lower(replace(replace(regexp_replace($1, '^(\[?dbo\]?\.)', '', 'i'), '[', ''), ']', '')))::oid::int $$;
create or replace function public.object_id(text, text) returns integer language sql stable as $$ select public.object_id($1) $$;
create or replace function public.object_name(integer) returns text language sql stable as $$
  select relname::text from pg_class where oid = $1::oid $$;
create or replace function public.objectproperty(integer, text) returns integer language sql stable as $$
  select case lower($2)
    when 'isusertable' then (select case when relkind in ('r', 'p') then 1 else 0 end from pg_class where oid = $1::oid)
    when 'isview' then (select case when relkind = 'v' then 1 else 0 end from pg_class where oid = $1::oid)
    when 'istable' then (select case when relkind in ('r', 'p') then 1 else 0 end from pg_class where oid = $1::oid)
    else null end $$;
create extension if not exists citext;
create schema if not exists sys;
drop view if exists sys.tables, sys.views, sys.columns, sys.indexes, sys.objects, sys.dm_tran_locks cascade;
create view sys.objects as
  select c.relname::citext as name, c.oid::int as object_id,
         (case c.relkind when 'v' then 'V' else 'U' end)::varchar(2) as type, false as is_ms_shipped
    from pg_class c join pg_namespace n on n.oid = c.relnamespace
   where n.nspname = 'public' and c.relkind in ('r', 'p', 'v');
create view sys.tables as select name, object_id, type, is_ms_shipped from sys.objects where type = 'U';
create view sys.views as select name, object_id, type, is_ms_shipped from sys.objects where type = 'V';
create view sys.columns as
  select a.attname::citext as name, a.attrelid::int as object_id, a.attnum::int as column_id,
         (case t.typname when 'int4' then 56 when 'int8' then 127 when 'int2' then 52 when 'bool' then 104
            when 'numeric' then 106 when 'float8' then 62 when 'float4' then 59 when 'timestamp' then 61
            when 'date' then 40 when 'time' then 41 when 'uuid' then 36 when 'bytea' then 165 when 'text' then 231
            when 'varchar' then 231 when 'citext' then 231 when 'bpchar' then 239 else 231 end)::smallint as system_type_id,
         (case when a.atttypmod > 4 and t.typname in ('varchar', 'bpchar') then (a.atttypmod - 4) * 2
               when t.typname in ('text', 'bytea', 'citext') then -1 else a.attlen end)::smallint as max_length,
         not a.attnotnull as is_nullable, a.attidentity <> '' as is_identity
    from pg_attribute a join pg_class c on c.oid = a.attrelid join pg_namespace n on n.oid = c.relnamespace
         join pg_type t on t.oid = a.atttypid
   where n.nspname = 'public' and a.attnum > 0 and not a.attisdropped;
create view sys.indexes as
  select ic.relname::citext as name, i.indrelid::int as object_id, i.indisunique as is_unique,
         i.indisprimary as is_primary_key
    from pg_index i join pg_class ic on ic.oid = i.indexrelid join pg_namespace n on n.oid = ic.relnamespace
   where n.nspname = 'public';
-- the locks of the sessions: a table lock is resource_type OBJECT, a lock not yet granted is request_status WAIT
create view sys.dm_tran_locks as
  select (case l.locktype when 'relation' then 'OBJECT' when 'transactionid' then 'XACT' when 'page' then 'PAGE'
            when 'tuple' then 'RID' else upper(l.locktype) end)::citext as resource_type,
         l.relation::int as resource_associated_entity_id, l.mode::citext as request_mode,
         (case when l.granted then 'GRANT' else 'WAIT' end)::citext as request_status,
         l.pid as request_session_id, l.database::int as resource_database_id
    from pg_locks l;

-- INFORMATION_SCHEMA (the stand-in reads it as tsql_information_schema): the names compare without case
create schema if not exists tsql_information_schema;
drop view if exists tsql_information_schema.tables, tsql_information_schema.columns,
  tsql_information_schema.table_constraints, tsql_information_schema.views, tsql_information_schema.routines cascade;
create view tsql_information_schema.tables as
  select table_catalog::citext as table_catalog, 'dbo'::citext as table_schema, table_name::citext as table_name,
         (case table_type when 'VIEW' then 'VIEW' else 'BASE TABLE' end)::varchar(10) as table_type
    from information_schema.tables where table_schema = 'public';
create view tsql_information_schema.views as
  select table_catalog::citext as table_catalog, 'dbo'::citext as table_schema, table_name::citext as table_name
    from information_schema.views where table_schema = 'public';
create view tsql_information_schema.columns as
  select table_catalog::citext as table_catalog, 'dbo'::citext as table_schema, table_name::citext as table_name,
         column_name::citext as column_name, ordinal_position::int as ordinal_position, column_default::text as column_default,
         is_nullable::varchar(3) as is_nullable, data_type::citext as data_type,
         character_maximum_length::int as character_maximum_length, numeric_precision::int as numeric_precision,
         numeric_scale::int as numeric_scale
    from information_schema.columns where table_schema = 'public';
create view tsql_information_schema.table_constraints as
  select constraint_catalog::citext as constraint_catalog, 'dbo'::citext as constraint_schema,
         constraint_name::citext as constraint_name, table_name::citext as table_name,
         constraint_type::varchar(20) as constraint_type
    from information_schema.table_constraints where table_schema = 'public';
create view tsql_information_schema.routines as
  select routine_name::citext as routine_name, 'dbo'::citext as routine_schema, routine_type::varchar(20) as routine_type
    from information_schema.routines where routine_schema = 'public';

-- CONVERT(varchar, date, style) and CONVERT(datetime, string, style) (the stand-in writes tsql_format and
-- tsql_parsedate for a CONVERT with a style)
create or replace function public.tsql_datestyle(integer) returns text language sql immutable as $$
  select case $1
    when 1 then 'MM/DD/YY' when 101 then 'MM/DD/YYYY' when 2 then 'YY.MM.DD' when 102 then 'YYYY.MM.DD'
    when 3 then 'DD/MM/YY' when 103 then 'DD/MM/YYYY' when 4 then 'DD.MM.YY' when 104 then 'DD.MM.YYYY'
    when 5 then 'DD-MM-YY' when 105 then 'DD-MM-YYYY' when 106 then 'DD Mon YYYY' when 108 then 'HH24:MI:SS'
    when 10 then 'MM-DD-YY' when 110 then 'MM-DD-YYYY' when 11 then 'YY/MM/DD' when 111 then 'YYYY/MM/DD'
    when 12 then 'YYMMDD' when 112 then 'YYYYMMDD' when 114 then 'HH24:MI:SS:MS' when 20 then 'YYYY-MM-DD HH24:MI:SS'
    when 120 then 'YYYY-MM-DD HH24:MI:SS' when 21 then 'YYYY-MM-DD HH24:MI:SS.MS' when 121 then 'YYYY-MM-DD HH24:MI:SS.MS'
    when 23 then 'YYYY-MM-DD' when 126 then 'YYYY-MM-DD"T"HH24:MI:SS.MS' when 127 then 'YYYY-MM-DD"T"HH24:MI:SS.MS'
    else 'YYYY-MM-DD HH24:MI:SS' end $$;
create or replace function public.tsql_format(timestamp, integer) returns text language sql immutable as $$
  select to_char($1, public.tsql_datestyle($2)) $$;
create or replace function public.tsql_format(numeric, integer) returns text language sql immutable as $$
  select $1::text $$;
create or replace function public.tsql_format(text, integer) returns text language sql immutable as $$
  select $1 $$;
create or replace function public.tsql_parsedate(text, integer) returns timestamp language sql immutable as $$
  select to_timestamp($1, public.tsql_datestyle($2))::timestamp $$;
create or replace function public.tsql_parsedate(timestamp, integer) returns timestamp language sql immutable as $$
  select $1 $$;
