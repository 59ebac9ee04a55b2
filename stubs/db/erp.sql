-- Stand-in for the ERP database's base tables and common procedures (the real ERP
-- database server cannot be had).  Holds:
--   1. T-SQL shims so that the SQL text written in the library runs unchanged on PostgreSQL;
--   2. the ERP base tables the project reads (divisions, departments, employees, trade
--      partners, items, code lists, VAT rates, sales closings, the tables the library queries,
--      menus and menu grants), with the plainest column sets the callers need;
--   3. the common procedure USP_COMMON_BPM_GET_MENU_INFO.
-- Names are unquoted, so PostgreSQL folds them to lower case.  Demo rows are in seed.sql.

---------------------------------------------------------------------------------------
-- 1. T-SQL shims
---------------------------------------------------------------------------------------

-- ISNULL(a, b): anycompatible so that (char, unknown) and (varchar, text) both resolve.
CREATE FUNCTION isnull(anycompatible, anycompatible) RETURNS anycompatible
    LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, $2)';

-- String '+': NULL in gives NULL out, as in T-SQL.
CREATE FUNCTION tsql_concat(text, text) RETURNS text
    LANGUAGE sql IMMUTABLE AS 'SELECT $1 || $2';
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = tsql_concat);

-- UFN_MULTI_PARAMETERS('a|b|c|'): one row per non-empty piece between '|'.
CREATE FUNCTION ufn_multi_parameters(p_list text) RETURNS TABLE(str_parameter text)
    LANGUAGE sql IMMUTABLE
    AS $$ SELECT s FROM unnest(string_to_array(p_list, '|')) AS s WHERE s <> '' $$;

---------------------------------------------------------------------------------------
-- 2. Base tables
---------------------------------------------------------------------------------------

-- Organisation
CREATE TABLE sdiv (                       -- division (business area)
    co_cd   varchar(10)  NOT NULL,
    div_cd  varchar(10)  NOT NULL,
    div_nm  varchar(100) NOT NULL DEFAULT '',
    PRIMARY KEY (co_cd, div_cd)
);

CREATE TABLE sdept (                      -- department
    co_cd   varchar(10)  NOT NULL,
    dept_cd varchar(10)  NOT NULL,
    dept_nm varchar(100) NOT NULL DEFAULT '',
    div_cd  varchar(10)  NOT NULL DEFAULT '',
    PRIMARY KEY (co_cd, dept_cd)
);

CREATE TABLE semp (                       -- employee (also the user)
    co_cd   varchar(10)  NOT NULL,
    emp_cd  varchar(10)  NOT NULL,
    kor_nm  varchar(100) NOT NULL DEFAULT '',
    div_cd  varchar(10)  NOT NULL DEFAULT '',
    dept_cd varchar(10)  NOT NULL DEFAULT '',
    PRIMARY KEY (co_cd, emp_cd)
);

-- Trade partners and items
CREATE TABLE strade (                     -- trade partner (buyer)
    co_cd   varchar(10)  NOT NULL,
    tr_cd   varchar(20)  NOT NULL,
    tr_nm   varchar(100) NOT NULL DEFAULT '',
    reg_nb  varchar(30)  NOT NULL DEFAULT '',   -- registration number
    use_yn  varchar(1)   NOT NULL DEFAULT 'Y',
    PRIMARY KEY (co_cd, tr_cd)
);

CREATE TABLE sitem (                      -- item
    co_cd       varchar(10)  NOT NULL,
    item_cd     varchar(30)  NOT NULL,
    item_nm     varchar(100) NOT NULL DEFAULT '',
    item_dc     varchar(100) NOT NULL DEFAULT '',   -- specification
    unit_dc     varchar(20)  NOT NULL DEFAULT '',   -- unit
    unitmang_dc varchar(20)  NOT NULL DEFAULT '',   -- management unit
    vat_fg      varchar(10)  NOT NULL DEFAULT '',   -- default tax code (SCTRL_D VAT_FG_13)
    PRIMARY KEY (co_cd, item_cd)
);

-- Code lists: one row per code; CtrlCode.GetCodeData(group) reads
-- SELECT CTD_CD AS FLAG_CD, CTD_NM AS FLAG_NM FROM SCTRL_D WHERE CO_CD=@co AND CTRL_CD=@grp
CREATE TABLE sctrl_d (
    co_cd     varchar(10)  NOT NULL,
    ctrl_cd   varchar(30)  NOT NULL,
    module_cd varchar(10)  NOT NULL DEFAULT '',
    ctd_cd    varchar(20)  NOT NULL,
    ctd_nm    varchar(100) NOT NULL DEFAULT '',
    ctd_nmk   varchar(100) NOT NULL DEFAULT '',
    PRIMARY KEY (co_cd, ctrl_cd, module_cd, ctd_cd)
);

CREATE TABLE vat_rate (                   -- tax code -> rate as a fraction (0.13 = 13%)
    vat_cd   varchar(10) PRIMARY KEY,
    vat_rate numeric     NOT NULL DEFAULT 0
);

-- Sales closings (the source of invoice lines)
CREATE TABLE lsalecls (
    co_cd  varchar(10) NOT NULL,
    cls_nb varchar(20) NOT NULL,
    div_cd varchar(10) NOT NULL,
    cls_dt varchar(8)  NOT NULL,            -- yyyyMMdd
    tr_cd  varchar(20) NOT NULL,
    vat_fg varchar(10) NOT NULL DEFAULT '',
    PRIMARY KEY (co_cd, cls_nb)
);

CREATE TABLE lsalecls_d (
    co_cd       varchar(10) NOT NULL,
    cls_nb      varchar(20) NOT NULL,
    cls_sq      numeric     NOT NULL,
    item_cd     varchar(30) NOT NULL,
    cls_qt      numeric     NOT NULL DEFAULT 0,
    cls_um      numeric     NOT NULL DEFAULT 0,
    clsg_am     numeric     NOT NULL DEFAULT 0,   -- supply amount, excl. tax
    clsv_am     numeric     NOT NULL DEFAULT 0,   -- VAT
    clsh_am     numeric     NOT NULL DEFAULT 0,   -- total incl. tax
    unitchng_nb numeric     NOT NULL DEFAULT 1,   -- unit conversion factor
    PRIMARY KEY (co_cd, cls_nb, cls_sq),
    FOREIGN KEY (co_cd, cls_nb) REFERENCES lsalecls ON DELETE CASCADE
);

-- Tables read by the library's raw SQL (columns exactly as that SQL reads them)
CREATE TABLE sempauth_cn (                -- Auth.cs: who may run a program
    co_cd  varchar(10) NOT NULL,
    exe_nm varchar(30) NOT NULL,
    exe_sq numeric     NOT NULL,
    use_yn varchar(1)  NOT NULL DEFAULT 'Y',
    PRIMARY KEY (co_cd, exe_nm, exe_sq)
);

CREATE TABLE sempauth_d_cn (
    co_cd  varchar(10) NOT NULL,
    exe_nm varchar(30) NOT NULL,
    exe_sq numeric     NOT NULL,
    emp_cd varchar(10) NOT NULL,
    use_yn varchar(1)  NOT NULL DEFAULT 'Y',
    PRIMARY KEY (co_cd, exe_nm, exe_sq, emp_cd)
);

CREATE TABLE htftmrg (                    -- Htftmrg.cs: time bands
    co_cd    varchar(10)  NOT NULL,
    time_cd  varchar(10)  NOT NULL,
    time_nm  varchar(100) NOT NULL DEFAULT '',
    time_nmk varchar(100) NOT NULL DEFAULT '',
    PRIMARY KEY (co_cd, time_cd)
);

CREATE TABLE lacclink (                   -- LacclinkInfo.cs: account items
    co_cd     varchar(10)  NOT NULL,
    logic_cd  varchar(10)  NOT NULL,
    logic_sq  numeric      NOT NULL,
    module_fg varchar(10)  NOT NULL DEFAULT '',
    logic_nm  varchar(100) NOT NULL DEFAULT '',
    logic_nmk varchar(100) NOT NULL DEFAULT '',
    PRIMARY KEY (co_cd, logic_cd, logic_sq)
);

CREATE TABLE lacclink_cn (
    co_cd    varchar(10) NOT NULL,
    logic_cd varchar(10) NOT NULL,
    logic_sq numeric     NOT NULL,
    logic_fg varchar(10) NOT NULL DEFAULT '',
    PRIMARY KEY (co_cd, logic_cd, logic_sq)
);

CREATE TABLE lctrl_mgm (                  -- Mgm.cs: management item headers
    co_cd   varchar(10) NOT NULL,
    ctrl_cd varchar(10) NOT NULL,
    PRIMARY KEY (co_cd, ctrl_cd)
);

CREATE TABLE lctrl_mgm_d (
    co_cd   varchar(10)  NOT NULL,
    ctrl_cd varchar(10)  NOT NULL,
    mgm_cd  varchar(20)  NOT NULL,
    mgm_nm  varchar(100) NOT NULL DEFAULT '',
    mgm_nmk varchar(100) NOT NULL DEFAULT '',
    PRIMARY KEY (co_cd, ctrl_cd, mgm_cd)
);

CREATE TABLE lctrl_mgm_cn_d (
    co_cd   varchar(10) NOT NULL,
    ctrl_cd varchar(10) NOT NULL,
    mgm_cd  varchar(20) NOT NULL,
    type_fg varchar(10) NOT NULL DEFAULT '',
    para_fg varchar(10) NOT NULL DEFAULT '',
    dist_yn char(1),                        -- NULL means 'Y' (ISNULL in Mgm.cs)
    PRIMARY KEY (co_cd, ctrl_cd, mgm_cd)
);

CREATE TABLE sbaseloc (                   -- warehouse
    co_cd      varchar(10)  NOT NULL,
    baseloc_cd varchar(10)  NOT NULL,
    baseloc_nm varchar(100) NOT NULL DEFAULT '',
    div_cd     varchar(10)  NOT NULL DEFAULT '',
    baseloc_fg varchar(1)   NOT NULL DEFAULT '0',   -- '0' stock warehouse, '1' process
    PRIMARY KEY (co_cd, baseloc_cd)
);

CREATE TABLE sloc (                       -- location inside a warehouse
    co_cd      varchar(10)  NOT NULL,
    baseloc_cd varchar(10)  NOT NULL,
    loc_cd     varchar(10)  NOT NULL,
    loc_nm     varchar(100) NOT NULL DEFAULT '',
    PRIMARY KEY (co_cd, baseloc_cd, loc_cd)
);

-- Menus, for the host's IMFrame.GetInfoPage and USP_COMMON_BPM_GET_MENU_INFO
CREATE TABLE smenu (
    menu_cd varchar(20)  PRIMARY KEY,
    menu_nm varchar(100) NOT NULL DEFAULT '',
    exe_nm  varchar(30)  NOT NULL DEFAULT ''
);

CREATE TABLE smenu_grant (                -- GRANT_FG 1 company, 2 division, 3 department, 4 employee
    co_cd    varchar(10) NOT NULL,
    emp_cd   varchar(10) NOT NULL,
    menu_cd  varchar(20) NOT NULL REFERENCES smenu,
    grant_fg varchar(1)  NOT NULL DEFAULT '1',
    PRIMARY KEY (co_cd, emp_cd, menu_cd)
);

-- Which menu shows a document table, and which of the table's columns hold the
-- document number, date, division and owner (the table must also have CO_CD).
CREATE TABLE smenu_link (
    table_nm varchar(60) PRIMARY KEY,
    menu_cd  varchar(20) NOT NULL REFERENCES smenu,
    nb1_col  varchar(60) NOT NULL,
    dt_col   varchar(60) NOT NULL,
    div_col  varchar(60) NOT NULL,
    emp_col  varchar(60) NOT NULL
);

---------------------------------------------------------------------------------------
-- 3. Common procedures
---------------------------------------------------------------------------------------

-- Menu and owner of one document, for LinkMenuInFlexGrid.MenuCallExecute.
-- ERROR_NB '0': found; '1': unknown table, document not found or menu missing.
-- The _NMK names equal the _NM names (the stand-in tables keep one name each).
CREATE FUNCTION usp_common_bpm_get_menu_info(
    p_language text, p_co_cd text, p_table_nm text, p_nb1 text,
    p_sq1 numeric, p_sq2 numeric, p_nb2 text)
RETURNS TABLE(
    error_nb text, exe_nm text, menu_cd text, menu_nm text, table_nm text,
    nb1 text, sq1 numeric, sq2 numeric, nb2 text, slip_dt text,
    div_cd text, div_nm text, div_nmk text,
    dept_cd text, dept_nm text, dept_nmk text,
    emp_cd text, kor_nm text, kor_nmk text,
    wh_cd text, wh_nm text, wh_nmk text,
    lc_cd text, lc_nm text, lc_nmk text,
    exch_cd text, exch_nm text, exch_nmk text)
LANGUAGE plpgsql AS $$
DECLARE
    lk    smenu_link%ROWTYPE;
    v_div text;
    v_dt  text;
    v_emp text;
BEGIN
    SELECT * INTO lk FROM smenu_link l WHERE l.table_nm = p_table_nm;
    IF FOUND THEN
        EXECUTE format('SELECT %I::text, %I::text, %I::text FROM %I WHERE co_cd = $1 AND %I = $2',
                       lower(lk.div_col), lower(lk.dt_col), lower(lk.emp_col),
                       lower(lk.table_nm), lower(lk.nb1_col))
            INTO v_div, v_dt, v_emp
            USING p_co_cd, p_nb1;
        IF v_div IS NOT NULL THEN
            RETURN QUERY
            SELECT '0'::text, m.exe_nm::text, m.menu_cd::text, m.menu_nm::text, p_table_nm,
                   p_nb1, p_sq1, p_sq2, p_nb2, coalesce(v_dt, ''),
                   v_div, coalesce(d.div_nm, '')::text, coalesce(d.div_nm, '')::text,
                   coalesce(e.dept_cd, '')::text, coalesce(p.dept_nm, '')::text, coalesce(p.dept_nm, '')::text,
                   coalesce(e.emp_cd, v_emp, '')::text, coalesce(e.kor_nm, '')::text, coalesce(e.kor_nm, '')::text,
                   ''::text, ''::text, ''::text,
                   ''::text, ''::text, ''::text,
                   ''::text, ''::text, ''::text
              FROM smenu m
              LEFT JOIN sdiv  d ON d.co_cd = p_co_cd AND d.div_cd = v_div
              LEFT JOIN semp  e ON e.co_cd = p_co_cd AND e.emp_cd = v_emp
              LEFT JOIN sdept p ON p.co_cd = p_co_cd AND p.dept_cd = e.dept_cd
             WHERE m.menu_cd = lk.menu_cd;
            IF FOUND THEN
                RETURN;
            END IF;
        END IF;
    END IF;

    RETURN QUERY
    SELECT '1'::text, ''::text, ''::text, ''::text, p_table_nm,
           p_nb1, p_sq1, p_sq2, p_nb2, ''::text,
           ''::text, ''::text, ''::text, ''::text, ''::text, ''::text,
           ''::text, ''::text, ''::text, ''::text, ''::text, ''::text,
           ''::text, ''::text, ''::text, ''::text, ''::text, ''::text;
END
$$;

-- HelpUtil.GetKeyNumber (numbering) is done in C# by the framework stand-in, not here.
